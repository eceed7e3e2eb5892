/*
 * Border template holding either a VectorBorderType preset or a raw template string, built on
 * TemplateValue. Implicit conversions in both directions let callers assign a preset or a string
 * directly.
 */
using System.Globalization;
using System.Resources;
using SysaVo.WinForms.Internal.Vector;
namespace DravoTec.WinForms.Adornments
{
    public class VectorBorderTemplate : TemplateValue<VectorBorderType>
    {
        /// <summary>
        /// A parameterless instance starts at the Default preset.
        /// </summary>
        public VectorBorderTemplate()
        {
            base.PresetValue = VectorBorderType.Default;
        }
        public VectorBorderTemplate(string template)
        {
            base.Template = template;
        }
        public VectorBorderTemplate(VectorBorderType preset)
        {
            base.Preset = preset;
        }
        /// <summary>
        /// Reads the preset's text from the invariant-culture set of the namespace-qualified
        /// Res.BorderTemplates resources, creating the set and trying parent cultures. The key is
        /// VectorBorder plus the enum name, so Round reads VectorBorderRound.
        /// </summary>
        protected override string GetTemplateFromResources(VectorBorderType template)
        {
            ResourceManager managerResources = BorderResources.CreateResourceManager("Res.BorderTemplates");
            ResourceSet rs = managerResources.GetResourceSet(CultureInfo.InvariantCulture, true, true);
            if (managerResources != null)
            {
                return rs.GetString("VectorBorder" + template.ToString());
            }
            return string.Empty;
        }
        public static implicit operator VectorBorderTemplate(VectorBorderType preset)
        {
            return new VectorBorderTemplate(preset);
        }
        public static implicit operator VectorBorderTemplate(string value)
        {
            return new VectorBorderTemplate(value);
        }
        /// <summary>
        /// A null template converts to the Default preset instead of throwing.
        /// </summary>
        public static implicit operator VectorBorderType(VectorBorderTemplate unit)
        {
            if (unit != null)
            {
                return unit.Preset;
            }
            return VectorBorderType.Default;
        }
        /// <summary>
        /// A null template converts to an empty string.
        /// </summary>
        public static implicit operator string(VectorBorderTemplate unit)
        {
            if (unit != null)
            {
                return unit.Template;
            }
            return string.Empty;
        }
    }
}
