// Stand-in for the Silverlight plug-in: each input line clicks, presses Enter or types.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using RadHtmlPlaceholderAndJavascript;
using Telerik.Windows.Controls;

public static class Host
{
    public static void Main()
    {
        App app = new App();
        app.Start();
        List<UIElement> elements = new List<UIElement>();
        Walk(app.RootVisual, elements);
        TextBox box = elements.OfType<TextBox>().First();
        string line;
        while ((line = Console.ReadLine()) != null)
        {
            Button button = elements.OfType<Button>().FirstOrDefault(b => b.Content == line);
            if (button != null)
            {
                button.OnClick();
            }
            else if (line == "Enter")
            {
                box.OnKeyDown(Key.Enter);
            }
            else
            {
                box.Text = line;
            }

            // Unlike a plug-in that renders the page, this prints each placeholder's width, height
            // and minimum height after every input line.
            Console.WriteLine(string.Join(", ", elements.OfType<RadHtmlPlaceholder>().Select(p => $"{p.Width} x {p.Height} min {p.MinHeight}")));
        }
    }

    private static void Walk(UIElement element, List<UIElement> elements)
    {
        elements.Add(element);
        if (element is Panel panel)
        {
            foreach (UIElement child in panel.Children)
            {
                Walk(child, elements);
            }
        }
    }
}
