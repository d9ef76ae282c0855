/*
 * Three styles for a bottom toolbar: modal, arrow or modal with share.
 */
namespace OBDEZA.MobileApps.NewsApp.Android.Views
{
    public enum BottomToolbarStyle
    {
        Modal,
        Arrow,
        ModalShare
    }
}
