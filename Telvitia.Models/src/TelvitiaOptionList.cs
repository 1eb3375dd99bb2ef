/*
 * Collection of TelvitiaOption rows, declared without a DataContract attribute.
 */
namespace Telvitia.Models
{
    public class TelvitiaOptionList : ResourceList<TelvitiaOption>
    {
        public TelvitiaOptionList() { }
    }
}
