namespace Telvitia.Models
{
    // ReSharper disable once InconsistentNaming
    public enum RingCentralGrantTypes
    {
        /// <summary>
        /// The explicit codes select the OAuth grant flow.
        /// </summary>
        AuthorizationCode = 0,
        RefreshToken = 1
    }
}
