namespace IxriLin
{
    public partial class LorbetiaAddIn
    {
        internal Microsoft.Office.Interop.Excel.Application Application;

        public event System.EventHandler Startup;

        public LorbetiaAddIn(Microsoft.Office.Tools.Factory factory, Microsoft.Office.Interop.Excel.Application application)
        {
            this.Application = application;
            Globals.LorbetiaAddIn = this;
            Globals.Factory = factory;
            Globals.Ribbons = new Ribbon.ThisRibbonCollection(factory.GetRibbonFactory());
            this.Startup += new System.EventHandler(LorbetiaAddIn_Startup);
        }

        /// <summary>
        /// Raised by the host once the add-in is loaded
        /// </summary>
        public void OnStartup()
        {
            this.Startup(this, System.EventArgs.Empty);
        }
    }

    internal sealed partial class Globals
    {
        internal static LorbetiaAddIn LorbetiaAddIn;

        internal static Microsoft.Office.Tools.Factory Factory;

        internal static Ribbon.ThisRibbonCollection Ribbons;
    }
}

namespace IxriLin.Ribbon
{
    internal sealed partial class ThisRibbonCollection : Microsoft.Office.Tools.Ribbon.RibbonCollectionBase
    {
        internal ThisRibbonCollection(Microsoft.Office.Tools.Ribbon.RibbonFactory factory)
            : base(factory)
        {
        }
    }
}
