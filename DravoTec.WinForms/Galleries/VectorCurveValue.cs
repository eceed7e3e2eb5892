using SysaVo.WinForms.Internal.Vector;

namespace DravoTec.WinForms.Galleries
{
    /// <summary>
    /// The vector template a curve gallery paints its items with: a preset of <see cref="VectorCurveTemplate"/>
    /// or markup given as text.
    /// </summary>
    public class VectorCurveValue : TemplateValue<VectorCurveTemplate>
    {
        /// <summary>With no arguments the template starts on the CurveDefault preset.</summary>
        public VectorCurveValue()
        {
            base.PresetValue = VectorCurveTemplate.CurveDefault;
        }

        public VectorCurveValue(string template)
        {
            base.Template = template;
        }

        public VectorCurveValue(VectorCurveTemplate preset)
        {
            base.Preset = preset;
        }

        /// <summary>
        /// The markup of a preset comes from the chart's vector template table under the key
        /// "VectorCurveTemplate" followed by the preset name; a preset with no markup there paints without a
        /// template.
        /// </summary>
        protected override string GetTemplateFromResources(VectorCurveTemplate preset)
        {
            return Chart.GetVectorTemplate("VectorCurveTemplate" + preset.ToString());
        }

        public static implicit operator VectorCurveValue(VectorCurveTemplate preset)
        {
            return new VectorCurveValue(preset);
        }

        public static implicit operator VectorCurveValue(string value)
        {
            return new VectorCurveValue(value);
        }

        /// <summary>A null template converts to the CurveDefault preset.</summary>
        public static implicit operator VectorCurveTemplate(VectorCurveValue unit)
        {
            return unit != null ? unit.Preset : VectorCurveTemplate.CurveDefault;
        }

        /// <summary>A null template converts to an empty string.</summary>
        public static implicit operator string(VectorCurveValue unit)
        {
            return unit != null ? unit.Template : string.Empty;
        }
    }
}
