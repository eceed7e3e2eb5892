using SysaVo.WinForms.Internal.Vector;

namespace DravoTec.WinForms.Galleries
{
    /// <summary>
    /// The vector template a bar gallery paints its items with: a preset of <see cref="VectorBarTemplate"/>
    /// or markup given as text.
    /// </summary>
    public class VectorBarValue : TemplateValue<VectorBarTemplate>
    {
        /// <summary>With no arguments the template starts on the BarDefault preset.</summary>
        public VectorBarValue()
        {
            base.PresetValue = VectorBarTemplate.BarDefault;
        }

        public VectorBarValue(string template)
        {
            base.Template = template;
        }

        public VectorBarValue(VectorBarTemplate preset)
        {
            base.Preset = preset;
        }

        /// <summary>
        /// The markup of a preset comes from the chart's vector template table under the key
        /// "VectorBarTemplate" followed by the preset name; a preset with no markup there paints without a
        /// template.
        /// </summary>
        protected override string GetTemplateFromResources(VectorBarTemplate preset)
        {
            return Chart.GetVectorTemplate("VectorBarTemplate" + preset.ToString());
        }

        public static implicit operator VectorBarValue(VectorBarTemplate preset)
        {
            return new VectorBarValue(preset);
        }

        public static implicit operator VectorBarValue(string value)
        {
            return new VectorBarValue(value);
        }

        /// <summary>A null template converts to the BarDefault preset.</summary>
        public static implicit operator VectorBarTemplate(VectorBarValue unit)
        {
            return unit != null ? unit.Preset : VectorBarTemplate.BarDefault;
        }

        /// <summary>A null template converts to an empty string.</summary>
        public static implicit operator string(VectorBarValue unit)
        {
            return unit != null ? unit.Template : string.Empty;
        }
    }
}
