/*
 * Holds one integer maximum value, set through the constructor or the Value property.
 */
using System.Runtime.Serialization;

namespace Telvitia.Models
{
    public class SystemMaximumValue
    {
        /// <summary>
        /// Leaves Value at zero until it is set.
        /// </summary>
        public SystemMaximumValue() { }
        public SystemMaximumValue(int value)
        {
            this.Value = value;
        }
        [DataMember]
        public int Value { get; set; }
    }
}
