/*
 * Declares a creatable, licensed COM up-down control with an AboutBox method, and the integer
 * codes for its alignment and orientation. DefaultMember names Value as the member that late-bound
 * callers reach by default.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Drawing.Design;
using System.Reflection;

namespace XtremeSuiteControls
{
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FLicensed | TypeLibTypeFlags.FControl)]
    [Guid("D767D59A-C320-4226-9AE7-6D234AB51654")]
    [DefaultMember("Value")]
    [ComSourceInterfaces("XtremeSuiteControls._DUpDownEvents\0\0")]
    public class UpDownClass : _DUpDown, UpDown, _DUpDownEvents_Event
    {

        [MethodImplAttribute(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(-552)]
        public virtual extern void AboutBox();
    }

    [GuidAttribute("77366838-4700-44D7-844A-8E77479A2FF0")]
    public enum UpDownAlignment
    {
        /// <summary>
        /// These alignment and orientation codes go to the component unchanged, so keep 0 and 1 as
        /// declared.
        /// </summary>
        xtpUpDownLeft = 0,
        xtpUpDownRight = 1,
    }

    [GuidAttribute("23666838-4700-44D7-844A-8E77479A2FF0")]
    public enum UpDownOrientation
    {
        xtpUpDownVertical = 0,
        xtpUpDownHorizontal = 1,
    }
}
