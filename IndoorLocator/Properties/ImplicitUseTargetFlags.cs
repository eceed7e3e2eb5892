using System;

// ReSharper disable once CheckNamespace
namespace IndoorLocator.Properties
{
    /// <summary>
    /// Specify what is considered to be used implicitly (MemberOfClass)
    /// </summary>
    [Flags]
    public enum ImplicitUseTargetFlags
    {
        /// <summary>
        /// Default is Itself, 1; WithMembers is 3.
        /// </summary>
        Default = Itself,

        /// <summary>Only the marked symbol itself is considered used.</summary>
        Itself = 1,
        /// <summary>The members of the marked symbol are considered used.</summary>
        Members = 2,
        /// <summary>Sets out that the entire type is automatically considered to be used.</summary>
        WithMembers = Itself | Members
    }
}
