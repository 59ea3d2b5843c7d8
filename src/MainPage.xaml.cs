/*
 * Two button handlers: one runs test() inside the placeholder's hosted frame through browser
 * script, and the other shrinks the placeholder to nothing.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.Windows.Browser; 

namespace RadHtmlPlaceholderAndJavascript
{
    public partial class MainPage : UserControl
    {
        public MainPage()
        {
            InitializeComponent();
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            HtmlElement myIFrame = (HtmlElement)RadHtmlPlaceholder1.HtmlPresenter.Children[0];
            // Giving the element an id lets the evaluated script find it with getElementById.
            myIFrame.SetAttribute("id", "myIFrame");

            string script = "document.getElementById('myIFrame').contentWindow.test();";
            // Eval runs in the host page's window, so test() must be defined in the frame's page.
            HtmlPage.Window.Eval(script);
        }

        private void Button_Click_1(object sender, RoutedEventArgs e)
        {
            this.RadHtmlPlaceholder1.Height = 0;
            // MinHeight is zeroed too, since layout never shrinks an element below it.
            this.RadHtmlPlaceholder1.MinHeight = 0;
        }
    }
}
