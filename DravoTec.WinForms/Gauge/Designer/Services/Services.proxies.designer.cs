using System;

namespace DravoTec.WinForms.Gauge.Designer.Services
{
    [AttributeUsage(AttributeTargets.Interface)]
    internal class FlagAttribute : Attribute
    {
        private readonly bool forward;

        public FlagAttribute(
            bool forward)
        {
            this.forward = forward;
        }

        public bool GetFlag()
        {
            return this.forward;
        }
    }

    [AttributeUsage(AttributeTargets.Interface)]
    internal class KindAttribute : Attribute
    {
        private readonly ServiceLevel level;

        public KindAttribute(
            ServiceLevel level)
        {
            this.level = level;
        }

        public ServiceLevel GetKind()
        {
            return this.level;
        }

        public bool IsKindA
        {
            get { return this.GetKind() == ServiceLevel.Basic; }
        }

        public bool IsKindB
        {
            get { return this.GetKind() == ServiceLevel.Standard; }
        }

        public bool IsKindC
        {
            get { return this.GetKind() == ServiceLevel.Advanced; }
        }

        public bool IsKindD
        {
            get { return this.GetKind() == ServiceLevel.Full; }
        }
    }
}
