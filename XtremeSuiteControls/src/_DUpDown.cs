/*
 * Declares the dispatch interface for calling the up-down control, exposing AboutBox at the
 * standard -552 DISPID, while DefaultMember names Value for callers that look up a default member.
 */
namespace XtremeSuiteControls
{
  using System;
  using System.Reflection;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;

  [ComImport, TypeLibType(4112), DefaultMember("Value"), Guid("5CB2F496-5E7D-43C1-B9B7-8B082F07A2B1"), InterfaceType(2)]
  public interface _DUpDown
  {
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(-552)]
    void AboutBox();
  }
}
