// Replacement for MvvmCross 4's binding description, and the parser of the MvxBind layout attribute:
// "Target Source.Path[, Converter=Name][, ConverterParameter=x][, CommandParameter=x][, Mode=TwoWay]; Target2 ...".
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using MvvmCross.Platform;
using MvvmCross.Platform.Converters;

namespace MvvmCross.Binding.Bindings
{
    public class MvxBindingDescription
    {
        /// <summary>A view property, a view event (run the source command), or X where the view has SetX(value).</summary>
        public string TargetName { get; set; }
        /// <summary>Dotted property path from the DataContext; empty or "." is the DataContext itself.</summary>
        public string SourcePath { get; set; }
        public IMvxValueConverter Converter { get; set; }
        public object ConverterParameter { get; set; }
        public object CommandParameter { get; set; }
        public MvxBindingMode Mode { get; set; }

        public static List<MvxBindingDescription> Parse(string text)
        {
            var descriptions = new List<MvxBindingDescription>();
            foreach (var part in Split(text, ';').Select(p => p.Trim()).Where(p => p.Length > 0))
            {
                var space = part.IndexOfAny(new[] { ' ', '\t', '\r', '\n' });
                var items = space < 0 ? new List<string>() : Split(part.Substring(space + 1), ',');
                var description = new MvxBindingDescription
                {
                    TargetName = space < 0 ? part : part.Substring(0, space),
                    SourcePath = items.Count > 0 ? items[0].Trim() : ""
                };
                foreach (var item in items.Skip(1))
                {
                    var equals = item.IndexOf('=');
                    var key = equals < 0 ? item.Trim() : item.Substring(0, equals).Trim();
                    var value = equals < 0 ? "" : Unquote(item.Substring(equals + 1).Trim());
                    // Only these four keys are read, and parameter values stay strings, where
                    // MvvmCross's own parser also takes keys such as FallbackValue and reads
                    // numbers and true or false as numbers and booleans.
                    if (key == "Converter")
                        description.Converter = FindConverter(value);
                    else if (key == "ConverterParameter")
                        description.ConverterParameter = value;
                    else if (key == "CommandParameter")
                        description.CommandParameter = value;
                    else if (key == "Mode")
                        description.Mode = (MvxBindingMode)Enum.Parse(typeof(MvxBindingMode), value, true);
                    else
                        Mvx.Warning("Binding '{0}': '{1}' ignored", part, key);
                }
                descriptions.Add(description);
            }
            return descriptions;
        }

        public static IMvxValueConverter FindConverter(string name)
        {
            var converter = Mvx.CanResolve<MvxValueConverterRegistry>() ? Mvx.Resolve<MvxValueConverterRegistry>().Find(name) : null;
            if (converter == null)
                Mvx.Warning("No value converter named {0}", name);
            return converter;
        }

        /// <summary>Splits at the separator outside quotes.</summary>
        private static List<string> Split(string text, char separator)
        {
            var parts = new List<string>();
            var current = new StringBuilder();
            char quote = '\0';
            foreach (var c in text)
            {
                if (quote == '\0' && (c == '\'' || c == '"'))
                    quote = c;
                else if (c == quote)
                    quote = '\0';
                if (c == separator && quote == '\0')
                {
                    parts.Add(current.ToString());
                    current.Clear();
                }
                else
                    current.Append(c);
            }
            parts.Add(current.ToString());
            return parts;
        }

        private static string Unquote(string value)
        {
            return value.Length >= 2 && (value[0] == '\'' || value[0] == '"') && value[value.Length - 1] == value[0]
                ? value.Substring(1, value.Length - 2) : value;
        }
    }
}
