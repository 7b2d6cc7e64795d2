/*
 * Stands in for the phone (no device is here): it creates App as a phone's launcher would and
 * shows the app on a text screen. Screen() writes out the shown page: its visible labels, its
 * buttons in [brackets] and a list's items numbered. Run takes one typed command: tap <button
 * text>, select <item number>, next and prev (swipe the carousel), back (the phone's back button).
 * Alerts are written to the output as the platform shows them, and answered at once.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace OnlyOneName.Host
{
    public class Phone
    {
        readonly TextWriter _output;

        public Phone(TextWriter output)
        {
            _output = output;
            PhonePlatformServices.Init();
            MessagingCenter.Subscribe<Page, AlertArguments>(this, Page.AlertSignalName, OnAlert);
            App = new App();
        }

        public App App { get; }

        /// <summary>
        /// The innermost current page of the app's main page. The shown pages are marked as enabled
        /// by the platform, so that they may show alerts.
        /// </summary>
        public Page ShownPage
        {
            get
            {
                var page = App.MainPage;
                page.IsPlatformEnabled = true;
                while (page is IPageContainer<Page> container && container.CurrentPage != null)
                {
                    page = container.CurrentPage;
                    page.IsPlatformEnabled = true;
                }
                return page;
            }
        }

        public string Screen()
        {
            var page = ShownPage;
            var lines = new List<string> { $"--- {page.GetType().Name} ---" };
            Write(page, lines);
            return string.Join(Environment.NewLine, lines);
        }

        /// <summary>
        /// Carries out a command; gives what went wrong, or null where it was done.
        /// </summary>
        public string Run(string command)
        {
            var words = command.Trim().Split(' ', 2);
            var argument = words.Length > 1 ? words[1].Trim() : "";
            switch (words[0])
            {
                case "tap":
                    var button = Visible(ShownPage).OfType<Button>().FirstOrDefault(b => string.Equals(b.Text, argument, StringComparison.OrdinalIgnoreCase));
                    if (button == null)
                        return $"No button '{argument}' on this page.";
                    button.SendClicked();
                    return null;
                case "select":
                    var list = Visible(ShownPage).OfType<CollectionView>().FirstOrDefault();
                    var items = list?.ItemsSource?.Cast<object>().ToList();
                    if (items == null || !int.TryParse(argument, out var number) || number < 1 || number > items.Count)
                        return $"No item {argument} on this page.";
                    list.SelectedItem = items[number - 1];
                    return null;
                case "next":
                case "prev":
                    var carousel = ShownPage.Parent as CarouselPage;
                    var index = carousel == null ? -1 : carousel.Children.IndexOf((ContentPage)ShownPage) + (words[0] == "next" ? 1 : -1);
                    if (index < 0 || index >= carousel.Children.Count)
                        return "There is no page to swipe to.";
                    carousel.CurrentPage = carousel.Children[index];
                    return null;
                case "back":
                    return App.MainPage.SendBackButtonPressed() ? null : "There is no page to go back to.";
                default:
                    return "Commands: tap <button text>, select <item number>, next, prev, back, quit.";
            }
        }

        void OnAlert(Page page, AlertArguments arguments)
        {
            _output.WriteLine($"*** {arguments.Title}: {arguments.Message} [{arguments.Cancel}]");
            arguments.SetResult(false);
        }

        static IEnumerable<Element> Visible(Element element)
        {
            if (element is VisualElement visual && !visual.IsVisible)
                yield break;

            yield return element;
            foreach (var child in ((IElementController)element).LogicalChildren.SelectMany(Visible))
                yield return child;
        }

        static void Write(Element element, List<string> lines)
        {
            foreach (var visible in Visible(element))
            {
                if (visible is Label label)
                {
                    var text = label.FormattedText == null ? label.Text : string.Concat(label.FormattedText.Spans.Select(span => span.Text));
                    if (!string.IsNullOrEmpty(text))
                        lines.Add(text);
                }
                else if (visible is Button button)
                    lines.Add($"[{button.Text}]");
                else if (visible is CollectionView list && list.ItemsSource != null)
                {
                    var number = 1;
                    foreach (var item in list.ItemsSource)
                    {
                        var view = (View)list.ItemTemplate.CreateContent();
                        view.BindingContext = item;
                        var itemLines = new List<string>();
                        Write(view, itemLines);
                        lines.Add($"{number++}. {string.Join("  ", itemLines)}");
                    }
                }
            }
        }
    }
}
