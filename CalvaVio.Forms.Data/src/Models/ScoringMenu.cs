/*
 * Describes one scoring menu row: a title, an icon, an optional subtitle, a payload, and the
 * command that navigates when the row is chosen. That command takes the row itself as its
 * parameter.
 */
using CalvaVio.Forms.Data.Models;
using Xamarin.Forms;

namespace CalvaVio.Forms.Data.Models
{
    public class ScoringMenu
    {
        public ScoringMenu(string title, string icon, object data, Command<ScoringMenu> navCommand, string subtitle = "")
        {
            Title = title;
            IconUrl = icon;
            Subtitle = subtitle;
            // Computed once from the constructor argument. The default empty subtitle gives false.
            HasSubtitle = !string.IsNullOrEmpty(Subtitle);
            Data = data;
            NavigationCommand = navCommand;
        }

        public string Title { get; }
        public string IconUrl { get; }
        public string Subtitle { get; }
        public bool HasSubtitle { get; }
        public object Data { get; }
        public Command<ScoringMenu> NavigationCommand { get; }

        public override string ToString()
        {
            return $"Scoring Menu Item: '{Title}' -> {IconUrl} -> '{Subtitle}' -> {Data}";
        }
    }
}
