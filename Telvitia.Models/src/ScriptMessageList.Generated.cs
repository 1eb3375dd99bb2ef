using System.Runtime.Serialization;

namespace Telvitia.Models
{
    /// <summary>
    /// Defines a list of script messages
    /// </summary>
    [DataContract]
    public class ScriptMessageList : ResourceList<ScriptMessage>
    {
        #region Constructors
        /// <summary>
        /// Only the empty constructor is declared; there is no list-taking overload.
        /// </summary>
        public ScriptMessageList()
            : base()
        { }
        #endregion
    }
}
