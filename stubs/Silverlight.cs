// Stand-in for Silverlight, its browser page and the RadHtmlPlaceholder control.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using System.Windows;
using System.Windows.Browser;
using System.Windows.Controls;
using System.Windows.Input;
using System.Xml.Linq;
using Telerik.Windows.Controls;

namespace System.Windows
{
    public class RoutedEventArgs
    {
    }

    public class StartupEventArgs
    {
    }

    /// <summary>
    /// Width, Height and MinHeight sit on UIElement here, while Silverlight declares them on
    /// FrameworkElement.
    /// </summary>
    public class UIElement
    {
        public double Width { get; set; } = double.NaN;

        public double Height { get; set; } = double.NaN;

        public double MinHeight { get; set; }
    }

    public class Application
    {
        public UIElement RootVisual { get; set; }

        public event EventHandler<StartupEventArgs> Startup;

        public void Start()
        {
            this.Startup(this, new StartupEventArgs());
        }
    }
}

namespace System.Windows.Ink
{
}

namespace System.Windows.Media.Animation
{
}

namespace System.Windows.Input
{
    public enum Key
    {
        Enter
    }

    public class KeyEventArgs : RoutedEventArgs
    {
        public Key Key { get; set; }
    }
}

namespace System.Windows.Controls
{
    public class Panel : UIElement
    {
        public List<UIElement> Children { get; } = new();
    }

    public class Grid : Panel
    {
    }

    public class StackPanel : Panel
    {
    }

    public class Button : UIElement
    {
        public string Content { get; set; }

        public event EventHandler<RoutedEventArgs> Click;

        public void OnClick()
        {
            this.Click?.Invoke(this, new RoutedEventArgs());
        }
    }

    public class TextBox : UIElement
    {
        public string Text { get; set; }

        public event EventHandler<KeyEventArgs> KeyDown;

        public void OnKeyDown(Key key)
        {
            this.KeyDown?.Invoke(this, new KeyEventArgs { Key = key });
        }
    }

    /// <summary>
    /// This derives from Panel so pages expose Children, unlike Silverlight's UserControl, which
    /// holds a single Content.
    /// </summary>
    public class UserControl : Panel
    {
        // Its XAML's root element is the page itself.
        protected void InitializeComponent()
        {
            this.Load(this, XElement.Load(this.GetType().Assembly.GetManifestResourceStream(this.GetType().Name + ".xaml")));
        }

        /// <summary>
        /// Unknown attributes and element types are skipped silently here, whereas Silverlight's
        /// XAML parser throws on them.
        /// </summary>
        private void Load(UIElement element, XElement xaml)
        {
            foreach (XAttribute attribute in xaml.Attributes())
            {
                string name = attribute.Name.LocalName;
                EventInfo handler = element.GetType().GetEvent(name);
                PropertyInfo property = element.GetType().GetProperty(name);
                if (name == "Name")
                {
                    this.GetType().GetField(attribute.Value, BindingFlags.Instance | BindingFlags.NonPublic)?.SetValue(this, element);
                }
                else if (handler != null)
                {
                    handler.AddEventHandler(element, Delegate.CreateDelegate(handler.EventHandlerType, this, attribute.Value));
                }
                else
                {
                    property?.SetValue(element, TypeDescriptor.GetConverter(property.PropertyType).ConvertFromInvariantString(attribute.Value));
                }
            }

            foreach (XElement child in xaml.Elements())
            {
                string space = child.Name.NamespaceName;
                Type type = Type.GetType((space.StartsWith("clr-namespace:") ? space.Split(':', ';')[1] : "System.Windows.Controls") + "." + child.Name.LocalName);
                if (type != null)
                {
                    UIElement made = (UIElement)Activator.CreateInstance(type);
                    this.Load(made, child);
                    ((Panel)element).Children.Add(made);
                }
            }
        }
    }
}

namespace System.Windows.Browser
{
    public class HtmlElement
    {
        private readonly string tag;

        public HtmlElement(string tag)
        {
            this.tag = tag;
        }

        public List<HtmlElement> Children { get; } = new();

        /// <summary>
        /// This prints the attribute instead of changing a browser DOM element as Silverlight does.
        /// </summary>
        public void SetAttribute(string name, string value)
        {
            Console.WriteLine("{0} {1}={2}", this.tag, name, value);
        }

        public void SetStyleAttribute(string name, string value)
        {
            Console.WriteLine("{0} style {1}={2}", this.tag, name, value);
        }
    }

    public class HtmlWindow
    {
        /// <summary>
        /// This prints the script and returns nothing, while Silverlight runs it in the browser and
        /// returns its result.
        /// </summary>
        public void Eval(string code)
        {
            Console.WriteLine("eval: " + code);
        }
    }

    public static class HtmlPage
    {
        public static HtmlWindow Window { get; } = new();
    }
}

namespace Telerik.Windows.Controls
{
    public class RadHtmlPlaceholder : UIElement
    {
        public HtmlElement HtmlPresenter { get; } = new("div");

        public Uri SourceUrl
        {
            set
            {
                HtmlElement frame = new HtmlElement("iframe");
                frame.SetAttribute("src", value.ToString());
                this.HtmlPresenter.Children.Add(frame);
            }
        }
    }
}

namespace RadHtmlPlaceholderAndJavascript
{
    // Silverlight's XAML compiler declares these x:Name fields.
    public partial class MainPage
    {
        internal RadHtmlPlaceholder RadHtmlPlaceholder1;
    }

    public partial class Page
    {
        internal TextBox zoomBox;
        internal RadHtmlPlaceholder RadHtmlPlaceholder1;
    }
}
