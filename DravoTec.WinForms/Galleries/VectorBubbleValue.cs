using SysaVo.WinForms.Internal.Vector;

namespace DravoTec.WinForms.Galleries
{
    /// <summary>
    /// The vector template a bubble gallery paints its items with: a preset of <see cref="VectorBubbleTemplate"/>
    /// or markup given as text.
    /// </summary>
    public class VectorBubbleValue : TemplateValue<VectorBubbleTemplate>
    {
        /// <summary>With no arguments the template starts on the Default preset.</summary>
        public VectorBubbleValue()
        {
            base.PresetValue = VectorBubbleTemplate.Default;
        }

        public VectorBubbleValue(string template)
        {
            base.Template = template;
        }

        public VectorBubbleValue(VectorBubbleTemplate preset)
        {
            base.Preset = preset;
        }

        /// <summary>
        /// The markup of a preset comes from the chart's vector template table under the key
        /// "VectorBubbleTemplate" followed by the preset name; a preset with no markup there paints without a
        /// template.
        /// </summary>
        protected override string GetTemplateFromResources(VectorBubbleTemplate preset)
        {
            return Chart.GetVectorTemplate("VectorBubbleTemplate" + preset.ToString());
        }

        public static implicit operator VectorBubbleValue(VectorBubbleTemplate preset)
        {
            return new VectorBubbleValue(preset);
        }

        public static implicit operator VectorBubbleValue(string value)
        {
            return new VectorBubbleValue(value);
        }

        /// <summary>A null template converts to the Default preset.</summary>
        public static implicit operator VectorBubbleTemplate(VectorBubbleValue unit)
        {
            return unit != null ? unit.Preset : VectorBubbleTemplate.Default;
        }

        /// <summary>A null template converts to an empty string.</summary>
        public static implicit operator string(VectorBubbleValue unit)
        {
            return unit != null ? unit.Template : string.Empty;
        }
    }
}
