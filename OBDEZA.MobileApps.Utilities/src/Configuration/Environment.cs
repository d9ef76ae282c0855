using System;

namespace OBDEZA.MobileApps.Utilities.Configuration
{
    /// <summary>
    /// Environment (dev, test, production) .
    /// </summary>
    public enum Environment
    {
        /// <summary>
        /// The order runs from Dev to Prod; the mappings compare by name, so reordering is safe for
        /// them.
        /// </summary>
        Dev,

        Test,

        Preview,

        Prod
    }
}
