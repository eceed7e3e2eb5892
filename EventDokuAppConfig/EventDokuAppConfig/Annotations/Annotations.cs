using System;

namespace EventDokuAppConfig.Annotations
{
    /// <summary>
    /// Specifies assertion type.
    /// </summary>
    public enum AssertionConditionType
    {
        /// <summary>
        /// Marked parameter should be evaluated to true.
        /// </summary>
        IS_TRUE = 0,

        /// <summary>
        /// Marked parameter should be evaluated to false.
        /// </summary>
        IS_FALSE = 1,

        /// <summary>
        /// Marked parameter should be evaluated to null value.
        /// </summary>
        IS_NULL = 2,

        /// <summary>
        /// Marked parameter should be evaluated to not null value.
        /// </summary>
        IS_NOT_NULL = 3
    }

    /// <summary>
    /// Indicates that the method is contained in a type that implements 
    /// <c>System.ComponentModel.INotifyPropertyChanged</c> interface and this method 
    /// is used to notify that some property value changed.
    /// The method should be non-static and conform to one of the supported signatures:
    /// <list>
    /// <item><c>NotifyChanged(string)</c></item>
    /// <item><c>NotifyChanged(params string[])</c></item>
    /// <item><c>NotifyChanged{T}(Expression{Func{T}})</c></item>
    /// <item><c>NotifyChanged{T,U}(Expression{Func{T,U}})</c></item>
    /// <item><c>SetProperty{T}(ref T, T, string)</c></item>
    /// </list>
    /// </summary>
    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Class, Inherited = true)]
    public sealed class NotifyPropertyChangedInvocatorAttribute : Attribute
    {
        /// <summary>
        /// Initializes new instance of <see cref="NotifyPropertyChangedInvocatorAttribute" /> class.
        /// </summary>
        public NotifyPropertyChangedInvocatorAttribute()
        {
        }

        /// <summary>
        /// For notify methods whose property-name argument is a named parameter, such as the string
        /// in SetProperty(ref T, T, string). ParameterName holds that parameter's name.
        /// </summary>
        public NotifyPropertyChangedInvocatorAttribute(string parameterName)
        {
            ParameterName = parameterName;
        }

        /// <summary>
        /// Null when the parameterless constructor was used.
        /// </summary>
        public string ParameterName { get; }
    }

    /// <summary>
    /// Specifies how a member accesses a collection.
    /// </summary>
    [Flags]
    public enum CollectionAccessType
    {
        /// <summary>
        /// Member usage is unknown.
        /// </summary>
        None = 0,

        /// <summary>
        /// Indicates that member is used to read collection content.
        /// </summary>
        Read = 1,

        /// <summary>
        /// Indicates that member is used to modify collection content (e.g. by adding/removing items).
        /// </summary>
        ModifyExistingContent = 2,

        /// <summary>
        /// Indicates that member is used to update collection content.
        /// </summary>
        UpdatedContent = 4 | ModifyExistingContent
    }

    /// <summary>
    /// Specifies target for implicit use
    /// </summary>
    [Flags]
    public enum ImplicitUseTargetFlags
    {
        /// <summary>
        /// Specifies that annotated symbol is denoting {default}
        /// </summary>
        Default = Itself,

        /// <summary>
        /// Specifies that annotated symbol is used implicitly but declaration itself
        /// </summary>
        Itself = 1,

        /// <summary>
        /// Specifies that members in annotated symbol should be used implicitly but not declaration itself
        /// </summary>
        Members = 2,

        /// <summary>
        /// Specifies that annotated symbol and all the members are used implicitly
        /// </summary>
        WithMembers = Itself | Members
    }

    /// <summary>
    /// Specifies kinds of implicit use.
    /// </summary>
    [Flags]
    public enum ImplicitUseKindFlags
    {
        /// <summary>
        /// Default is Access | Assign | InstantiatedWithFixedConstructorSignature, 1 | 2 | 4 = 7,
        /// so it excludes InstantiatedNoFixedConstructorSignature (8). An enum constant may refer
        /// to members declared after it.
        /// </summary>
        Default = Access | Assign | InstantiatedWithFixedConstructorSignature,
        
        /// <summary>
        /// Specifies kind of use applied implicitly when somebody uses marked element
        /// in some explicit way.
        /// </summary>
        Access = 1,

        /// <summary>
        /// Specifies kind of use applied implicitly when
        /// some value is asigned to marked target (field, variable etc)
        /// </summary>
        Assign = 2,

        /// <summary>
        /// Specifies kind of use applied implicitly 
        /// when marked type is instantiated with 'new' operator and constructor with known signature is used
        /// </summary>
        InstantiatedWithFixedConstructorSignature = 4,

        /// <summary>
        /// Specifies that marked type is using implicitly when 
        /// marked type is instantiated with 'new' operator and constructor with some unknown signature is used 
        /// (possible after some delegate signature)
        /// </summary>
        InstantiatedNoFixedConstructorSignature = 8
    }
}
