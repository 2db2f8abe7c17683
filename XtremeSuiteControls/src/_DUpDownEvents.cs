/*
 * Declares the dispatch event interface the up-down control raises for up clicks, down clicks and
 * changes. None of these events carries arguments, and each is matched to the control by DispId 1,
 * 2 or 3, so those numbers must stay fixed.
 */
namespace XtremeSuiteControls
{
  using System;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;

  [ComImport, InterfaceType(2), TypeLibType(4096), Guid("7CF55A07-2981-4FB2-A62C-AC1422205590")]
  public interface _DUpDownEvents
  {
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1)]
    void UpClick();
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(2)]
    void DownClick();
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(3)]
    void Change();
  }
}
