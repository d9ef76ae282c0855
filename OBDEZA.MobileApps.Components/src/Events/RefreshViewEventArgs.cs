/*
 * Holds no data and, unlike the login arguments, does not derive from EventArgs.
 */
namespace OBDEZA.MobileApps.Components.Events
{    
    public class RefreshViewEventArgs
    {
        public RefreshViewEventArgs()
        {
        }
    }
}
