using System;
using System.Collections.Generic;
using System.Drawing;

namespace DravoTec.WinForms.Internal
{
    /// <summary>
    /// A named set of colours the chart takes its series colours and the colours of its elements
    /// (background, text, axes, grid lines) from. The palettes are built in; they come in groups
    /// whose members the palette menu lists. An unknown name gives the default palette.
    /// </summary>
    public class Palette : SysaVo.WinForms.Internal.IPropertyManagerContainer
    {
        private sealed class Definition
        {
            internal readonly Color[] Series;
            internal readonly Color Back;
            internal readonly Color Fore;
            internal readonly Color Lines;
            internal readonly Color Alternate;

            internal Definition(Color back, Color fore, Color lines, Color alternate, params int[] series)
            {
                Back = back;
                Fore = fore;
                Lines = lines;
                Alternate = alternate;
                Series = new Color[series.Length];
                for (int i = 0; i < series.Length; i++)
                    Series[i] = Color.FromArgb(255, Color.FromArgb(series[i]));
            }
        }

        private static readonly Dictionary<string, Definition> definitions = new Dictionary<string, Definition>(StringComparer.OrdinalIgnoreCase);
        private static readonly Dictionary<string, string[]> groups = new Dictionary<string, string[]>(StringComparer.OrdinalIgnoreCase);

        static Palette()
        {
            Color white = Color.White, black = Color.Black;
            definitions["Default"] = new Definition(white, black, Color.FromArgb(160, 160, 160), Color.FromArgb(242, 242, 242),
                0x4472C4, 0xED7D31, 0xA5A5A5, 0xFFC000, 0x5B9BD5, 0x70AD47, 0x264478, 0x9E480E, 0x636363, 0x997300, 0x255E91, 0x43682B);
            definitions["DravoTec7"] = new Definition(white, black, Color.FromArgb(190, 190, 190), Color.FromArgb(245, 245, 245),
                0x1F77B4, 0xFF7F0E, 0x2CA02C, 0xD62728, 0x9467BD, 0x8C564B, 0xE377C2, 0x7F7F7F, 0xBCBD22, 0x17BECF);
            definitions["Alternate"] = new Definition(white, black, Color.FromArgb(150, 150, 150), Color.FromArgb(240, 240, 250),
                0x3366CC, 0xDC3912, 0xFF9900, 0x109618, 0x990099, 0x0099C6, 0xDD4477, 0x66AA00, 0xB82E2E, 0x316395);
            definitions["Autumn"] = new Definition(Color.FromArgb(255, 250, 240), Color.FromArgb(60, 40, 20), Color.FromArgb(170, 140, 110), Color.FromArgb(250, 240, 225),
                0xB22222, 0xD2691E, 0xDAA520, 0x8B4513, 0xCD853F, 0x6B8E23, 0xA0522D, 0xBC8F8F);
            definitions["Pastels"] = new Definition(white, Color.FromArgb(64, 64, 64), Color.FromArgb(190, 190, 200), Color.FromArgb(248, 248, 255),
                0xAEC7E8, 0xFFBB78, 0x98DF8A, 0xFF9896, 0xC5B0D5, 0xC49C94, 0xF7B6D2, 0xDBDB8D, 0x9EDAE5);
            definitions["Earthtones"] = new Definition(Color.FromArgb(250, 248, 240), Color.FromArgb(50, 50, 40), Color.FromArgb(150, 145, 130), Color.FromArgb(240, 236, 225),
                0x8C6D31, 0x637939, 0x7B4173, 0x843C39, 0x5254A3, 0xBD9E39, 0x8CA252, 0xA55194);
            definitions["Blues"] = new Definition(white, Color.FromArgb(20, 30, 60), Color.FromArgb(150, 170, 200), Color.FromArgb(235, 242, 250),
                0x08306B, 0x08519C, 0x2171B5, 0x4292C6, 0x6BAED6, 0x9ECAE1, 0xC6DBEF);
            definitions["Grayscale"] = new Definition(white, black, Color.FromArgb(128, 128, 128), Color.FromArgb(240, 240, 240),
                0x202020, 0x505050, 0x808080, 0xA0A0A0, 0x303030, 0x707070, 0xB0B0B0);
            definitions["HighContrast"] = new Definition(black, white, white, Color.FromArgb(40, 40, 40),
                0xFFFF00, 0x00FFFF, 0xFF00FF, 0x00FF00, 0xFF0000, 0xFFFFFF, 0x0080FF);
            definitions["Belltown"] = new Definition(Color.FromArgb(248, 248, 240), Color.FromArgb(40, 40, 40), Color.FromArgb(160, 160, 150), Color.FromArgb(238, 238, 228),
                0x6D8DB5, 0xC2572F, 0x8AA64A, 0xE0B43D, 0x7C5C8F, 0x4E9E9A);

            groups["Default"] = new[] { "Default" };
            groups["DravoTec7"] = new[] { "DravoTec7" };
            groups["Schemes"] = new[] { "Schemes", "Alternate", "Autumn", "Pastels" };
            groups["Schemes2"] = new[] { "Schemes2", "Earthtones", "Grayscale" };
            groups["DravoTec6"] = new[] { "DravoTec6", "Blues", "Belltown", "DravoTec7" };
            groups["Schemes3"] = new[] { "Grayscale" };
            groups["HighContrast"] = new[] { "HighContrast" };
            groups["Belltown"] = new[] { "Belltown" };
            groups["Blues"] = new[] { "Blues" };
        }

        private readonly string name;
        private readonly Definition definition;

        public Palette(string name)
        {
            Definition found;
            if (string.IsNullOrEmpty(name) || !definitions.TryGetValue(name, out found))
            {
                found = definitions["Default"];
                if (string.IsNullOrEmpty(name))
                    name = "Default";
            }
            this.name = name;
            definition = found;
        }

        /// <summary>Gets the name of the palette.</summary>
        public string Name
        {
            get { return name; }
        }

        /// <summary>Gets the series colours of the palette.</summary>
        public Color[] Colors
        {
            get { return (Color[])definition.Series.Clone(); }
        }

        /// <summary>Gets the colour of a series; the colours repeat after the last one.</summary>
        public Color GetSeriesColor(int index)
        {
            Color[] series = definition.Series;
            if (index < 0)
                index = -index;
            return series[index % series.Length];
        }

        /// <summary>Gets the colour of a chart element.</summary>
        public Color GetElementColor(ElementColor element)
        {
            switch (element)
            {
                case ElementColor.Background:
                case ElementColor.PlotArea:
                case ElementColor.PlotArea2D:
                case ElementColor.PlotArea3D:
                case ElementColor.InsideBackground:
                case ElementColor.DataBack:
                case ElementColor.DataBackground:
                case ElementColor.LegendBox:
                case ElementColor.AxisBackground:
                case ElementColor.Wall:
                    return definition.Back;
                case ElementColor.AlternateBackground:
                case ElementColor.DataBackAlternate:
                case ElementColor.AxesAlternate:
                case ElementColor.DataTitlesBack:
                case ElementColor.TitlesBack:
                case ElementColor.AxisSections:
                    return definition.Alternate;
                case ElementColor.AxesAndGridlines:
                case ElementColor.DataGridlines:
                case ElementColor.CustomGridLines:
                case ElementColor.Border:
                case ElementColor.LegendBoxLines:
                case ElementColor.Scroll:
                    return definition.Lines;
                case ElementColor.BorderLight:
                case ElementColor.BarPlane2:
                    return ControlPaintLight(definition.Lines);
                case ElementColor.HighlightBackText:
                case ElementColor.HighlightBorder:
                case ElementColor.HighlightText:
                    return definition.Series[0];
                default:
                    return definition.Fore;
            }
        }

        private static Color ControlPaintLight(Color color)
        {
            return Color.FromArgb(color.A, (color.R + 255) / 2, (color.G + 255) / 2, (color.B + 255) / 2);
        }

        /// <summary>
        /// Puts the names of the palettes of a group into a label table: the i-th palette of the
        /// group goes into the slot given by <paramref name="slots"/>[i]; a slot of -1 leaves that
        /// palette out.
        /// </summary>
        public void GetSubPalettes(string group, string[] labels, int[] slots)
        {
            string[] members;
            if (!groups.TryGetValue(group, out members) || labels == null || slots == null)
                return;
            for (int i = 0; i < slots.Length && i < members.Length; i++)
            {
                int slot = slots[i];
                if (slot >= 0 && slot < labels.Length)
                    labels[slot] = members[i];
            }
        }

        /// <summary>Gets the names of the built-in palettes.</summary>
        public static string[] GetBuiltInStyles()
        {
            return new List<string>(definitions.Keys).ToArray();
        }

        /// <summary>The series colours of a palette (empty for an unknown name).</summary>
        internal static Color[] GetSeriesColors(string paletteName)
        {
            if (string.IsNullOrEmpty(paletteName))
                return new Color[0];
            Palette palette = new Palette(paletteName);
            return palette.definition != null ? (Color[])palette.definition.Series.Clone() : new Color[0];
        }

        /// <summary>Draws the series colours of a palette side by side, as the palette menu shows them.</summary>
        public static void DrawPreview(Graphics graphics, Rectangle bounds, string paletteName)
        {
            Palette palette = new Palette(paletteName);
            Color[] colors = palette.definition.Series;
            int count = Math.Min(colors.Length, 8);
            if (count == 0 || bounds.Width <= 0)
                return;
            int width = Math.Max(bounds.Width / count, 1);
            for (int i = 0; i < count; i++)
            {
                using (Brush brush = new SolidBrush(colors[i]))
                    graphics.FillRectangle(brush, bounds.Left + i * width, bounds.Top, width, bounds.Height);
            }
            graphics.DrawRectangle(Pens.Gray, bounds.Left, bounds.Top, width * count - 1, bounds.Height - 1);
        }

        public override string ToString()
        {
            return name;
        }

        #region IPropertyManagerContainer Members

        // A palette is chosen by name (the chart keeps the name) and its colours are fixed: there is no property manager here, so nothing is saved, restored or marked.
        void SysaVo.WinForms.Internal.IPropertyManagerContainer.ResolveNestedProperties(System.IO.BinaryWriter writer, int level, int index, bool reverseOperations, out bool isAnyPropertySet, out bool isAnyPropertyDirty)
        {
            isAnyPropertySet = isAnyPropertyDirty = false;
        }

        void SysaVo.WinForms.Internal.IPropertyManagerContainer.RestorePropertyManagers(System.IO.BinaryReader reader, int level, int index, bool reverseOperations)
        {
        }

        void SysaVo.WinForms.Internal.IPropertyManagerContainer.ResetDirty()
        {
        }

        void SysaVo.WinForms.Internal.IPropertyManagerContainer.MakeSetDirty()
        {
        }

        #endregion
    }
}
