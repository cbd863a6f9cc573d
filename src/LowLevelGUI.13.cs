using System.Windows.Forms;

namespace DorviTec
{
    public partial class LowLevelGUI : Panel
    {
        /// <summary>
        /// Parameterless delegate signature, usable for marshalling checkbox updates onto the UI
        /// thread.
        /// </summary>
        private delegate void DelegatecheckBoxEnableKillGPIOsWithDVM();
    }
}
