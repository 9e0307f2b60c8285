using System;

using IxriLin.Common;

using LorbetiaAPI;

using Microsoft.Office.Tools.Ribbon;

namespace IxriLin
{
    public partial class LorbetiaAddIn
    {
        /// <summary>
        /// Runs once when the add-in loads, so every later Lorbetia call of the add-in uses this
        /// proxy.
        /// </summary>
        private void LorbetiaAddIn_Startup(object sender, EventArgs e)
        {
            // Apply the proxy configuration of lorbetia.conf
            Lorbetia.Proxy = Utils.InitProxy();
        }

        /// <summary>
        /// The ribbons that the add-in hands the host
        /// </summary>
        public RibbonBase[] CreateRibbonObjects()
        {
            // Only RibbonView reaches the host.
            return new RibbonBase[] { Globals.Ribbons.RibbonView };
        }
    }
}
