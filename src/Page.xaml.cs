/*
 * Zooms the HTML content hosted in RadHtmlPlaceholder1 to the percentage typed in zoomBox, on a
 * button click or on Enter. Zoom sets the CSS zoom style on the presenter's first child, then
 * resizes the placeholder to make room.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media.Animation;
using Telerik.Windows.Controls;
using System.Windows.Browser;

namespace RadHtmlPlaceholderAndJavascript
{
    public partial class Page : UserControl
    {

        #region /** CONSTRUCTOR **/

        public Page()
        {
            InitializeComponent();
        }

        #endregion


        #region /** EVENT METHODS **/

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            Zoom();
        }

        private void TextBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
            {
                Zoom();
            }
        }
        #endregion

        #region /** PRIVATE METHODS **/

        private void Zoom()
        {
            // Expects the presenter to already hold at least one child element.
            HtmlElement zoomDiv = (HtmlElement)RadHtmlPlaceholder1.HtmlPresenter.Children[0];
            string value = string.Format("{0}%", zoomBox.Text);
            zoomDiv.SetStyleAttribute("zoom", value);

            double zoomLevel;
            // The style above is set before this check, but unparsable text leaves the placeholder
            // size unchanged.
            if (!double.TryParse(zoomBox.Text, out zoomLevel))
            {
                return;
            }

            if (zoomLevel > 100)
            {
                // Percent to factor: 150 becomes 1.5, so the placeholder grows to 750 by 750.
                zoomLevel = zoomLevel / 100d;

                RadHtmlPlaceholder1.Width = 500d * zoomLevel;
                RadHtmlPlaceholder1.Height = 500d * zoomLevel;
            }
            else
            {
                // At 100 or below, the placeholder stays at its 500 base size.
                RadHtmlPlaceholder1.Width = 500d;
                RadHtmlPlaceholder1.Height = 500d;
            }

        }
        #endregion

    }
}
