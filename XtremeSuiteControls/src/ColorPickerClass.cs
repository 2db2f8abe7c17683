/*
 * Proxy for a COM color-picker control: constructing the class creates the COM object from this
 * Guid, _DColorPickerEvents surface as .NET events, and AboutBox is the only member declared
 * directly here.
 */
namespace XtremeSuiteControls
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.CustomMarshalers;

    [ComImport, ComSourceInterfaces(typeof(_DColorPickerEvents)), Guid("A7E47767-BAF7-4BB7-9355-28DE6769AF32"), TypeLibType(38), ClassInterface(ClassInterfaceType.None)]
    public class ColorPickerClass : _DColorPicker, ColorPicker, _DColorPickerEvents_Event
    {
        /// <summary>
        /// -552 is the standard About-box dispatch ID, so a container can call it without knowing
        /// this control.
        /// </summary>
        [DispId(-552), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern void AboutBox();
    }
}
