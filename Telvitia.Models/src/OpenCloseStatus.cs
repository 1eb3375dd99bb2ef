/*
 * Names open/close statuses with explicit values 0 to 10; the default is MustOpen, as no Unknown
 * member exists.
 */
namespace Telvitia.Models {
    public enum OpenCloseStatus {
        MustOpen = 0,
        MustClose = 1,
        MayOpen = 2,
        MayClose = 3,
        MayOpenClose = 4,
        MayOpenCloseOnce = 5,
        NoActivity = 6,
        MayTemporarilyOpen = 7,
        MayTemporarilyOpenOnce = 8,
        OpenWindow = 9,
        CloseWindow = 10,
    }
}
