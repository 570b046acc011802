// Stand-in for the Microsoft.Web.WebView2 control. The real control hosts the Edge browser engine,
// which needs Windows; this one only shows, as plain text, the address of the document it is
// given, so that the forms that use it can open and run.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Web.WebView2.Core;

namespace Microsoft.Web.WebView2.Core
{
    /// <summary>Settings for creating the browser engine; the stand-in has none.</summary>
    public class CoreWebView2CreationProperties
    {
    }
}

namespace Microsoft.Web.WebView2.WinForms
{
    public class WebView2 : Label, ISupportInitialize
    {
        private Uri moSource;

        public bool AllowExternalDrop { get; set; }

        public CoreWebView2CreationProperties CreationProperties { get; set; }

        public Color DefaultBackgroundColor
        {
            get { return BackColor; }
            set { BackColor = value; }
        }

        public double ZoomFactor { get; set; } = 1D;

        /// <summary>The document shown; its address becomes the control's text.</summary>
        public Uri Source
        {
            get { return moSource; }
            set
            {
                moSource = value;
                Text = value == null ? "" : value.AbsoluteUri;
            }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
