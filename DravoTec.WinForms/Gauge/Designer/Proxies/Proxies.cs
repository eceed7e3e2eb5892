/*
 * Implements the designer service interfaces by forwarding each member, through reflection, to a
 * target object held by the TargetProxy base class. Every constructor only hands the target and
 * its source type to that base. Property getters fetch a named property with FindProperty and read
 * it from Target() with no index arguments. Methods look up a public method of the same name on
 * TargetType(), throw Exception("Binding") when none is found, pack the interface arguments into
 * an array in their declared order, invoke it on Target() and cast the result to the interface's
 * return type.
 */
using System;
using System.Drawing;
using DravoTec.WinForms.Gauge.Designer.Services;

namespace DravoTec.WinForms.Gauge.Designer.Proxies
{
    /// <summary>
    /// The attribute names the interface in a string, and each member below reads a target member
    /// whose name matches the interface member.
    /// </summary>
    [ServiceInterface("IGaugeFontService")]
    internal class GaugeFontServiceProxy : TargetProxy, IGaugeFontService
    {
        public GaugeFontServiceProxy(
            object target,
            Type sourceType)
            : base(target, sourceType)
        {
        }

        /// <summary>
        /// The size stays typed as object, so whatever the target's property returns is passed on
        /// uncast.
        /// </summary>
        object IGaugeFontService.DefaultFontSize
        {
            get
            {
                return this.FindProperty("DefaultFontSize").GetValue(this.Target(), new object[] { });
            }
        }

        System.Drawing.FontStyle IGaugeFontService.DefaultFontStyle
        {
            get
            {
                // The cast is an unboxing conversion, so the target's property must yield a boxed
                // FontStyle; a null result throws instead of giving a default style.
                return (FontStyle)this.FindProperty("DefaultFontStyle").GetValue(this.Target(), new object[] { });
            }
        }

        object IGaugeFontService.DefaultFixedFontSize
        {
            get
            {
                return this.FindProperty("DefaultFixedFontSize").GetValue(this.Target(), new object[] { });
            }
        }

        System.Drawing.FontFamily IGaugeFontService.DefaultFontFamily
        {
            get
            {
                return (FontFamily)this.FindProperty("DefaultFontFamily").GetValue(this.Target(), new object[] { });
            }
        }

        /// <summary>
        /// Height and width stay as objects so the target can take whatever size representation it
        /// defines; they are passed through unchanged.
        /// </summary>
        object IGaugeFontService.CreateFont(
            string familyName,
            object height,
            object width,
            System.Drawing.FontStyle style)
        {
            // GetMethod is given only a name, so it returns null when the target has no public
            // method with that name and throws AmbiguousMatchException when it has overloads with
            // that name.
            var method = this.TargetType().GetMethod("CreateFont");
            if (method == null)
                throw new Exception("Binding");

            // The array order must match the target method's parameter list, for example (name,
            // height, width, style); Invoke rejects arguments that cannot be converted to the
            // matching parameter types.
            var parameters = new object[] { familyName, height, width, style };

            // An exception thrown inside the target method reaches the caller wrapped in a
            // TargetInvocationException.
            return method.Invoke(this.Target(), parameters);
        }

        object IGaugeFontService.CreateFixedSizeFont(
            string familyName, 
            float height, 
            System.Drawing.FontStyle style)
        {
            var method = this.TargetType().GetMethod("CreateFixedSizeFont");
            if (method == null)
                throw new Exception("Binding");

            // The float height is boxed here, so the target's second parameter must accept a
            // float.
            var parameters = new object[] { familyName, height, style };

            return method.Invoke(this.Target(), parameters);
        }

        System.Drawing.FontFamily IGaugeFontService.GetFamily(object font)
        {
            var method = this.TargetType().GetMethod("GetFamily");
            if (method == null)
                throw new Exception("Binding");

            var parameters = new object[] { font };

            // A null result gives a null FontFamily, while a value of another type makes the cast
            // throw.
            return (FontFamily)method.Invoke(this.Target(), parameters);
        }

        object IGaugeFontService.GetSize(object font)
        {
            var method = this.TargetType().GetMethod("GetSize");
            if (method == null)
                throw new Exception("Binding");

            var parameters = new object[] { font };

            return method.Invoke(this.Target(), parameters);
        }

        System.Drawing.FontStyle IGaugeFontService.GetStyle(object font)
        {
            var method = this.TargetType().GetMethod("GetStyle");
            if (method == null)
                throw new Exception("Binding");

            var parameters = new object[] { font };

            return (FontStyle)method.Invoke(this.Target(), parameters);
        }
    }

	    /// <summary>
	    /// Forwards the check for whether a value format is custom to the target's
	    /// IsCustomValueFormat method.
	    /// </summary>
	    [ServiceInterface("IGaugeValueFormatService")]
    internal class GaugeValueFormatServiceProxy : TargetProxy, IGaugeValueFormatService
    {
        public GaugeValueFormatServiceProxy(
            object target,
            Type sourceType)
            : base(target, sourceType)
        {
        }

        bool IGaugeValueFormatService.IsCustomValueFormat(object format)
        {
            var method = this.TargetType().GetMethod("IsCustomValueFormat");
            if (method == null)
                throw new Exception("Binding");

            var parameters = new object[] { format };

            // Unboxing to bool means a null or non-bool result from the target throws rather than
            // being read as false.
            return (Boolean)method.Invoke(this.Target(), parameters);
        }
    }

	    [ServiceInterface("IGaugeFillerService")]
    internal class GaugeFillerServiceProxy : TargetProxy, IGaugeFillerService
    {
        public GaugeFillerServiceProxy(
            object target,
            Type sourceType)
            : base(target, sourceType)
        {
        }

        /// <summary>
        /// Both filler checks take the element as an object and leave any type test to the target.
        /// </summary>
        bool IGaugeFillerService.IsFiller(object element)
        {
            var method = this.TargetType().GetMethod("IsFiller");
            if (method == null)
                throw new Exception("Binding");

            var parameters = new object[] { element };

            return (Boolean)method.Invoke(this.Target(), parameters);
        }

        bool IGaugeFillerService.IsCustomOriginFiller(object element)
        {
            var method = this.TargetType().GetMethod("IsCustomOriginFiller");
            if (method == null)
                throw new Exception("Binding");

            var parameters = new object[] { element };

            return (Boolean)method.Invoke(this.Target(), parameters);
        }
    }

	    [ServiceInterface("IDigitalGaugeCoreService")]
    internal class DigitalGaugeCoreServiceProxy : TargetProxy, IDigitalGaugeCoreService
    {
        public DigitalGaugeCoreServiceProxy(
            object target,
            Type sourceType)
            : base(target, sourceType)
        {
        }

        /// <summary>
        /// Read-only view of the target's current value and its formatted text, each fetched fresh
        /// from the target on every access.
        /// </summary>
        object IDigitalGaugeCoreService.Value
        {
            get
            {
                return this.FindProperty("Value").GetValue(this.Target(), new object[] {});
            }
        }

        String IDigitalGaugeCoreService.FormattedValue
        {
            get
            {
                // The cast to string keeps a null value as null and throws only when the property
                // yields some other type.
                return (string)this.FindProperty("FormattedValue").GetValue(this.Target(), new object[] {});
            }
        }
    }

	    [ServiceInterface("IGaugeTypeService")]
    internal class GaugeTypeServiceProxy : TargetProxy, IGaugeTypeService
    {
        public GaugeTypeServiceProxy(
            object target,
            Type sourceType)
            : base(target, sourceType)
        {
        }

        /// <summary>
        /// Each type check passes the instance unchanged and returns the target's bool answer, so a
        /// target method that throws or returns null makes the call fail.
        /// </summary>
        bool IGaugeTypeService.IsIndicator(object instance)
        {
            var method = this.TargetType().GetMethod("IsIndicator");
            if (method == null)
                throw new Exception("Binding");

            var parameters = new object[] { instance };

            return (Boolean)method.Invoke(this.Target(), parameters);
        }

        bool IGaugeTypeService.IsTitle(object instance)
        {
            var method = this.TargetType().GetMethod("IsTitle");
            if (method == null)
                throw new Exception("Binding");

            var parameters = new object[] { instance };

            return (Boolean)method.Invoke(this.Target(), parameters);
        }

        bool IGaugeTypeService.IsRelatedToDigitalPanel(object instance)
        {
            var method = this.TargetType().GetMethod("IsRelatedToDigitalPanel");
            if (method == null)
                throw new Exception("Binding");

            var parameters = new object[] { instance };

            return (Boolean)method.Invoke(this.Target(), parameters);
        }
    }
}
