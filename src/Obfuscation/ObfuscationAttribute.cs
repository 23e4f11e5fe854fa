/*
 * Declares an internal sealed attribute with three flags and a Feature string, each a plain
 * get/set property over a private field; the constructor sets defaults that named arguments at a
 * use site can override.
 */
using System;
using System.Runtime.InteropServices;

namespace Elvarel.Infrastructure.Obfuscation
{
    /// <summary>
    /// The target mask covers assemblies, types, members, parameters and delegates; AllowMultiple
    /// lets one target carry several instances, and Inherited=false keeps it from being found on
    /// derived types by inherited lookup.
    /// </summary>
    [AttributeUsageAttribute((AttributeTargets.Assembly | (AttributeTargets.Class | (AttributeTargets.Struct | (AttributeTargets.Enum | (AttributeTargets.Method | (AttributeTargets.Property | (AttributeTargets.Field | (AttributeTargets.Event | (AttributeTargets.Interface | (AttributeTargets.Parameter | AttributeTargets.Delegate)))))))))), AllowMultiple=true, Inherited=false)]
    [ComVisibleAttribute(true)]
    internal sealed class ObfuscationAttribute : System.Attribute
    {
        private bool stripAfterObfuscation;

        private bool exclude;

        private bool applyToMembers;

        private string feature;

        public bool StripAfterObfuscation
        {
            get
            {
                return this.stripAfterObfuscation;
            }
            set
            {
                this.stripAfterObfuscation = value;
            }
        }

        public bool Exclude
        {
            get
            {
                return this.exclude;
            }
            set
            {
                this.exclude = value;
            }
        }

        public bool ApplyToMembers
        {
            get
            {
                return this.applyToMembers;
            }
            set
            {
                this.applyToMembers = value;
            }
        }

        public string Feature
        {
            get
            {
                return this.feature;
            }
            set
            {
                this.feature = value;
            }
        }

        /// <summary>
        /// With no named arguments, a use of the attribute gets all three flags set to true and
        /// Feature set to "".
        /// </summary>
        public ObfuscationAttribute()
                : base()
        {
            this.stripAfterObfuscation = true;
            this.exclude = true;
            this.applyToMembers = true;
            this.feature = "";
        }
    }
}
