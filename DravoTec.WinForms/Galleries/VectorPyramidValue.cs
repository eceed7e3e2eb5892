using SysaVo.WinForms.Internal.Vector;

namespace DravoTec.WinForms.Galleries
{
    /// <summary>
    /// The vector template a pyramid gallery paints its items with: a preset of <see cref="VectorPyramidTemplate"/>
    /// or markup given as text.
    /// </summary>
    public class VectorPyramidValue : TemplateValue<VectorPyramidTemplate>
    {
        /// <summary>With no arguments the template starts on the Default preset.</summary>
        public VectorPyramidValue()
        {
            base.PresetValue = VectorPyramidTemplate.Default;
        }

        public VectorPyramidValue(string template)
        {
            base.Template = template;
        }

        public VectorPyramidValue(VectorPyramidTemplate preset)
        {
            base.Preset = preset;
        }

        /// <summary>
        /// The markup of a preset comes from the chart's vector template table under the key
        /// "VectorPyramidTemplate" followed by the preset name; a preset with no markup there paints without a
        /// template.
        /// </summary>
        protected override string GetTemplateFromResources(VectorPyramidTemplate preset)
        {
            return Chart.GetVectorTemplate("VectorPyramidTemplate" + preset.ToString());
        }

        public static implicit operator VectorPyramidValue(VectorPyramidTemplate preset)
        {
            return new VectorPyramidValue(preset);
        }

        public static implicit operator VectorPyramidValue(string value)
        {
            return new VectorPyramidValue(value);
        }

        /// <summary>A null template converts to the Default preset.</summary>
        public static implicit operator VectorPyramidTemplate(VectorPyramidValue unit)
        {
            return unit != null ? unit.Preset : VectorPyramidTemplate.Default;
        }

        /// <summary>A null template converts to an empty string.</summary>
        public static implicit operator string(VectorPyramidValue unit)
        {
            return unit != null ? unit.Template : string.Empty;
        }
    }
}
