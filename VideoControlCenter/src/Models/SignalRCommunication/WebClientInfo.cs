/*
 * Holds two plain data types: event arguments carrying operator info from the hub's VccUserInfo
 * call, and a set of client connection details.
 */
using System.Collections.Generic;

namespace VideoControlCenter.Models.SignalRCommunication
{
    /// <summary>
    /// Event data for ConnectEvent, carrying the operator received from the hub.
    /// </summary>
    public class VccUserInfoArgs : System.EventArgs
    {
        public Telvitia.Models.VccOperator UserInfo { get; set; }
    }

    public class WebClientInfo
    {
        public bool IsRegistered { get; set; }
        public string Token { get; set; }
        public string ApiUrl { get; set; }
        public string Version { get; set; }
        public string ConnectionId { get; set; }
        public List<string> GroupsJoined { get; set; }
    }
}
