/*
 * Builds the start-up view once the Startup event fires: a MainPage stacked above a Page in one
 * StackPanel, which becomes the root visual.
 */
using System.Windows;
using System.Windows.Controls;

namespace RadHtmlPlaceholderAndJavascript
{
    public class App : Application
    {
        public App()
        {
            this.Startup += this.Application_Startup;
        }

        private void Application_Startup(object sender, StartupEventArgs e)
        {
            StackPanel pages = new StackPanel();
            pages.Children.Add(new MainPage());
            pages.Children.Add(new Page());
            this.RootVisual = pages;
        }
    }
}
