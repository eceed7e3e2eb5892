using SysaVo.WinForms.Internal.Vector;

namespace DravoTec.WinForms.Galleries
{
    /// <summary>
    /// The vector template a area gallery paints its items with: a preset of <see cref="VectorAreaTemplate"/>
    /// or markup given as text.
    /// </summary>
    public class VectorAreaValue : TemplateValue<VectorAreaTemplate>
    {
        /// <summary>With no arguments the template starts on the Default preset.</summary>
        public VectorAreaValue()
        {
            base.PresetValue = VectorAreaTemplate.Default;
        }

        public VectorAreaValue(string template)
        {
            base.Template = template;
        }

        public VectorAreaValue(VectorAreaTemplate preset)
        {
            base.Preset = preset;
        }

        /// <summary>
        /// The markup of a preset comes from the chart's vector template table under the key
        /// "VectorAreaTemplate" followed by the preset name; a preset with no markup there paints without a
        /// template.
        /// </summary>
        protected override string GetTemplateFromResources(VectorAreaTemplate preset)
        {
            return Chart.GetVectorTemplate("VectorAreaTemplate" + preset.ToString());
        }

        public static implicit operator VectorAreaValue(VectorAreaTemplate preset)
        {
            return new VectorAreaValue(preset);
        }

        public static implicit operator VectorAreaValue(string value)
        {
            return new VectorAreaValue(value);
        }

        /// <summary>A null template converts to the Default preset.</summary>
        public static implicit operator VectorAreaTemplate(VectorAreaValue unit)
        {
            return unit != null ? unit.Preset : VectorAreaTemplate.Default;
        }

        /// <summary>A null template converts to an empty string.</summary>
        public static implicit operator string(VectorAreaValue unit)
        {
            return unit != null ? unit.Template : string.Empty;
        }
    }
}
