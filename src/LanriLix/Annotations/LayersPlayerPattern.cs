/*
 * Flag sets describing how a symbol is implicitly used and which targets that covers.
 */
namespace LanriLix.Annotations
{
    using System;

    [Flags]
    public enum ImplicitUseKindFlags
    {
        Access = 1,
        Assign = 2,
        /// <summary>
        /// Default is 7, the OR of Access, Assign and InstantiatedWithFixedConstructorSignature.
        /// </summary>
        Default = 7,
        InstantiatedNoFixedConstructorSignature = 8,
        InstantiatedWithFixedConstructorSignature = 4
    }

    [Flags]
    public enum ImplicitUseTargetFlags
    {
        Default = 1,
        Itself = 1,
        Members = 2,
        /// <summary>
        /// WithMembers is 3, the OR of Itself and Members.
        /// </summary>
        WithMembers = 3
    }
}
