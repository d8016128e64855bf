// Stand-in for AxSHDocVw.AxWebBrowser, the Internet Explorer ActiveX control, which Mono cannot
// host: a plain control that shows the address it was sent to.
using System.Windows.Forms;

namespace AxSHDocVw
{
    public class AxWebBrowser : Label, System.ComponentModel.ISupportInitialize
    {
        public AxWebBrowser() { TextAlign = System.Drawing.ContentAlignment.MiddleCenter; }

        public AxHost.State OcxState { get; set; }
        public ContainerControl ContainingControl { get; set; }

        public void Navigate2(ref object url, ref object flags, ref object targetFrameName, ref object postData, ref object headers)
        {
            Text = "Web page: " + url;
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
