/*
 * Names SignalR sub-state codes, each value set explicitly and running without gaps from None at
 * 0, the default, to WebClientRegistered at 30.
 */
namespace Telvitia.Models
{
    public enum SignalRSubStateTypes
    {
        None = 0,
        ExceptionThrown = 1,
        ArgumentProblem = 2,
        NoOneListeningForMessages = 3,
        CommandNotSupported = 4,
        NotRegistered = 5,
        FileDoesNotExist = 6,
        UnknownLaunchCommand = 7,
        Registered = 8,
        ChallengeQuestion = 9,
        BadCommand = 10,
        NotAuthorized = 11,
        ClientNotConnected = 12,
        EntityNotRunning = 13,
        EntityRunning = 14,
        PartialSuccess = 15,
        IncompatibleVersion = 16,
        RecacheNotification = 17,
        /// <summary>
        /// DisplayBlogClip (18) and AlarmNoLongerOnScreen (19) share names and values with the two
        /// members of VccMessageType; changing either side breaks that match.
        /// </summary>
        DisplayBlogClip = 18,
        AlarmNoLongerOnScreen = 19,
        DisplayVideo = 20,
        GetTAPIDeviceList = 21,
        SetTAPIDevice = 22,
        AutoDial = 23,
        SendDigits = 24,
        HangUp = 25,
        TapiStateChange = 26,
        GetCurrentTapiDevice = 27,
        SnapShot = 28,
        NotAbleToCaptureImage = 29,
        WebClientRegistered = 30
    }
}
