// Stand-in for Microsoft.WindowsCE.Forms (Compact Framework library, served by no registry):
// InputPanel is the soft keyboard of a Windows CE device. There is none here, so it only keeps
// its Enabled flag.
using System.ComponentModel;

namespace Microsoft.WindowsCE.Forms
{
    public class InputPanel : Component
    {
        public InputPanel()
        {
        }

        public InputPanel(IContainer container)
        {
            container.Add(this);
        }

        public bool Enabled { get; set; }
    }
}
