/*
 * Declares helper types nested in PropertieForm: item classes pairing an operation area or a
 * lock-authority kind with the text to show, a Pages enum listing the form's pages, and a
 * PreparePage delegate returning a Boolean. Both item classes return their display text from
 * ToString, so a list control that shows objects by ToString displays that text.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Runtime;


using GlobalCommon;
using DefaultValue = GlobalCommon.DefaultValue;

namespace LANRERIX
{
    public partial class PropertieForm : Form
    {
        #region Inner class

        private sealed partial class OperationAreaInfo
        {
            public String AreaName
            {
                get;
                set;
            }

            /// <summary>
            /// Hidden so an area item is only built through the constructor that sets both area and
            /// name.
            /// </summary>
            private OperationAreaInfo()
            {
            }

            public OperationAreaInfo(DefaultValue.OperationAreaCollection Area, String Name)
            {
                this.OperationArea = Area;
                this.AreaName      = Name;
            }

    
            public override string ToString()
            {
                return this.AreaName;
            }
        }

        private sealed class PermitInfo
        {
            private DefaultValue.LockControlAuthorityCollection _permissionKind;
           
            public DefaultValue.LockControlAuthorityCollection  PermissionKind 
            {
                get
                {
                    return this._permissionKind;
                }
                set
                {
                    // Enum.IsDefined rejects values cast from numbers that match no member, such
                    // as an integer outside the enum's declared values, throwing instead of
                    // storing them.
                    if (Enum.IsDefined(typeof(DefaultValue.LockControlAuthorityCollection), value))
                    {
                        this._permissionKind = value;
                    }
                    else
                    {
                        throw new ArgumentOutOfRangeException("PermissionKind");
                    }
                }
            }
            
            public String  DisplayString    { get; set; }

            private PermitInfo()
            {
            }

            public PermitInfo(DefaultValue.LockControlAuthorityCollection permissionKind, string displayString)
            {
                // Assigning through the property rather than the field runs the same check, so
                // constructing with an undefined kind throws.
                this.PermissionKind = permissionKind;
                this.DisplayString  = displayString;
            }

            public override string ToString()
            {
                return this.DisplayString;
            }
        }

        #endregion

        #region View

        public enum Pages
        {
            Calib,
            Device,
            BaseConfig,
            DetailConfig,
            State,
            Info,
        }

        /// <summary>
        /// Prepare 用Delegate
        /// </summary>
        private delegate Boolean PreparePage();

        #endregion
    }
}
