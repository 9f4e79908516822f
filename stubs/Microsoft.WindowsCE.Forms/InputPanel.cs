// Stand-in for the Windows CE on-screen keyboard (Microsoft.WindowsCE.Forms), which a desktop
// does not have: only the Enabled switch the forms set.
using System.ComponentModel;

namespace Microsoft.WindowsCE.Forms
{
    public class InputPanel : Component
    {
        /// <summary>Whether the on-screen keyboard is shown.</summary>
        public bool Enabled { get; set; }
    }
}
