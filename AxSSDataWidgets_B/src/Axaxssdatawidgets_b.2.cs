namespace AxSSDataWidgets_B {
    /// <summary>
    ///  This delegate is invoked when the KeyDown event fires
    /// </summary>
    public delegate void _DSSDBComboEvents_KeyDownEventHandler(object sender, _DSSDBComboEvents_KeyDownEvent e);
    
    /// <summary>
    ///  This delegate is invoked when the KeyPress event fires
    /// </summary>
    public delegate void _DSSDBComboEvents_KeyPressEventHandler(object sender, _DSSDBComboEvents_KeyPressEvent e);
    
    /// <summary>
    ///  This delegate is invoked when the KeyUp event fires
    /// </summary>
    public delegate void _DSSDBComboEvents_KeyUpEventHandler(object sender, _DSSDBComboEvents_KeyUpEvent e);
    
    /// <summary>
    ///  This delegate is invoked when the MouseDown event fires
    /// </summary>
    public delegate void _DSSDBComboEvents_MouseDownEventHandler(object sender, _DSSDBComboEvents_MouseDownEvent e);
    
    /// <summary>
    ///  This delegate is invoked when the MouseMove event fires
    /// </summary>
    public delegate void _DSSDBComboEvents_MouseMoveEventHandler(object sender, _DSSDBComboEvents_MouseMoveEvent e);
    
    /// <summary>
    ///  This delegate is invoked when the MouseUp event fires
    /// </summary>
    public delegate void _DSSDBComboEvents_MouseUpEventHandler(object sender, _DSSDBComboEvents_MouseUpEvent e);
    
    /// <summary>
    ///  This delegate is invoked when the PositionList event fires
    /// </summary>
    public delegate void _DSSDBComboEvents_PositionListEventHandler(object sender, _DSSDBComboEvents_PositionListEvent e);
    
    /// <summary>
    ///  This delegate is invoked when the RowLoaded event fires
    /// </summary>
    public delegate void _DSSDBComboEvents_RowLoadedEventHandler(object sender, _DSSDBComboEvents_RowLoadedEvent e);
    
    /// <summary>
    ///  This delegate is invoked when the Scroll event fires
    /// </summary>
    public delegate void _DSSDBComboEvents_ScrollEventHandler(object sender, _DSSDBComboEvents_ScrollEvent e);
    
    /// <summary>
    ///  This delegate is invoked when the TextError event fires
    /// </summary>
    public delegate void _DSSDBComboEvents_TextErrorEventHandler(object sender, _DSSDBComboEvents_TextErrorEvent e);
    
    /// <summary>
    ///  This delegate is invoked when the UnboundPositionData event fires
    /// </summary>
    public delegate void _DSSDBComboEvents_UnboundPositionDataEventHandler(object sender, _DSSDBComboEvents_UnboundPositionDataEvent e);
    
    /// <summary>
    ///  This delegate is invoked when the UnboundReadData event fires
    /// </summary>
    public delegate void _DSSDBComboEvents_UnboundReadDataEventHandler(object sender, _DSSDBComboEvents_UnboundReadDataEvent e);
    
    /// <summary>
    ///  This delegate is invoked when the ValidateList event fires
    /// </summary>
    public delegate void _DSSDBComboEvents_ValidateListEventHandler(object sender, _DSSDBComboEvents_ValidateListEvent e);
    
    /// <summary>
    ///  This delegate is invoked when the ValidationError event fires
    /// </summary>
    public delegate void _DSSDBComboEvents_ValidationErrorEventHandler(object sender, _DSSDBComboEvents_ValidationErrorEvent e);
    
    /// <summary>
    ///  This delegate is invoked when the PositionList event fires
    /// </summary>
    public delegate void _DSSDBDropDownEvents_PositionListEventHandler(object sender, _DSSDBDropDownEvents_PositionListEvent e);
    
    /// <summary>
    ///  This delegate is invoked when the RowLoaded event fires
    /// </summary>
    public delegate void _DSSDBDropDownEvents_RowLoadedEventHandler(object sender, _DSSDBDropDownEvents_RowLoadedEvent e);
    
    /// <summary>
    ///  This delegate is invoked when the Scroll event fires
    /// </summary>
    public delegate void _DSSDBDropDownEvents_ScrollEventHandler(object sender, _DSSDBDropDownEvents_ScrollEvent e);
    
    /// <summary>
    ///  This delegate is invoked when the TextError event fires
    /// </summary>
    public delegate void _DSSDBDropDownEvents_TextErrorEventHandler(object sender, _DSSDBDropDownEvents_TextErrorEvent e);
    
    /// <summary>
    ///  This delegate is invoked when the UnboundPositionData event fires
    /// </summary>
    public delegate void _DSSDBDropDownEvents_UnboundPositionDataEventHandler(object sender, _DSSDBDropDownEvents_UnboundPositionDataEvent e);
    
    /// <summary>
    ///  This delegate is invoked when the UnboundReadData event fires
    /// </summary>
    public delegate void _DSSDBDropDownEvents_UnboundReadDataEventHandler(object sender, _DSSDBDropDownEvents_UnboundReadDataEvent e);
    
    /// <summary>
    ///  This delegate is invoked when the ValidateList event fires
    /// </summary>
    public delegate void _DSSDBDropDownEvents_ValidateListEventHandler(object sender, _DSSDBDropDownEvents_ValidateListEvent e);
    
    /// <summary>
    ///  This delegate is invoked when the AfterColUpdate event fires
    /// </summary>
    public delegate void _DSSDBGridEvents_AfterColUpdateEventHandler(object sender, _DSSDBGridEvents_AfterColUpdateEvent e);
    
    /// <summary>
    ///  This delegate is invoked when the AfterDelete event fires
    /// </summary>
    public delegate void _DSSDBGridEvents_AfterDeleteEventHandler(object sender, _DSSDBGridEvents_AfterDeleteEvent e);
    
    /// <summary>
    ///  This delegate is invoked when the AfterInsert event fires
    /// </summary>
    public delegate void _DSSDBGridEvents_AfterInsertEventHandler(object sender, _DSSDBGridEvents_AfterInsertEvent e);
    
    /// <summary>
    ///  This delegate is invoked when the AfterPosChanged event fires
    /// </summary>
    public delegate void _DSSDBGridEvents_AfterPosChangedEventHandler(object sender, _DSSDBGridEvents_AfterPosChangedEvent e);
    
    /// <summary>
    ///  This delegate is invoked when the AfterUpdate event fires
    /// </summary>
    public delegate void _DSSDBGridEvents_AfterUpdateEventHandler(object sender, _DSSDBGridEvents_AfterUpdateEvent e);
    
    /// <summary>
    ///  This delegate is invoked when the BeforeColUpdate event fires
    /// </summary>
    public delegate void _DSSDBGridEvents_BeforeColUpdateEventHandler(object sender, _DSSDBGridEvents_BeforeColUpdateEvent e);
    
    /// <summary>
    ///  This delegate is invoked when the BeforeDelete event fires
    /// </summary>
    public delegate void _DSSDBGridEvents_BeforeDeleteEventHandler(object sender, _DSSDBGridEvents_BeforeDeleteEvent e);
    
    /// <summary>
    ///  This delegate is invoked when the BeforeInsert event fires
    /// </summary>
    public delegate void _DSSDBGridEvents_BeforeInsertEventHandler(object sender, _DSSDBGridEvents_BeforeInsertEvent e);
    
    /// <summary>
    ///  This delegate is invoked when the BeforeRowColChange event fires
    /// </summary>
    public delegate void _DSSDBGridEvents_BeforeRowColChangeEventHandler(object sender, _DSSDBGridEvents_BeforeRowColChangeEvent e);
    
    /// <summary>
    ///  This delegate is invoked when the BeforeUpdate event fires
    /// </summary>
    public delegate void _DSSDBGridEvents_BeforeUpdateEventHandler(object sender, _DSSDBGridEvents_BeforeUpdateEvent e);
    
    /// <summary>
    ///  This delegate is invoked when the ColMove event fires
    /// </summary>
    public delegate void _DSSDBGridEvents_ColMoveEventHandler(object sender, _DSSDBGridEvents_ColMoveEvent e);
    
    /// <summary>
    ///  This delegate is invoked when the ColResize event fires
    /// </summary>
    public delegate void _DSSDBGridEvents_ColResizeEventHandler(object sender, _DSSDBGridEvents_ColResizeEvent e);
    
    /// <summary>
    ///  This delegate is invoked when the ColSwap event fires
    /// </summary>
    public delegate void _DSSDBGridEvents_ColSwapEventHandler(object sender, _DSSDBGridEvents_ColSwapEvent e);
    
    /// <summary>
    ///  This delegate is invoked when the Error event fires
    /// </summary>
    public delegate void _DSSDBGridEvents_ErrorEventHandler(object sender, _DSSDBGridEvents_ErrorEvent e);
    
    /// <summary>
    ///  This delegate is invoked when the GrpHeadClick event fires
    /// </summary>
    public delegate void _DSSDBGridEvents_GrpHeadClickEventHandler(object sender, _DSSDBGridEvents_GrpHeadClickEvent e);
    
    /// <summary>
    ///  This delegate is invoked when the GrpMove event fires
    /// </summary>
    public delegate void _DSSDBGridEvents_GrpMoveEventHandler(object sender, _DSSDBGridEvents_GrpMoveEvent e);
    
    /// <summary>
    ///  This delegate is invoked when the GrpResize event fires
    /// </summary>
    public delegate void _DSSDBGridEvents_GrpResizeEventHandler(object sender, _DSSDBGridEvents_GrpResizeEvent e);
    
    /// <summary>
    ///  This delegate is invoked when the GrpSwap event fires
    /// </summary>
    public delegate void _DSSDBGridEvents_GrpSwapEventHandler(object sender, _DSSDBGridEvents_GrpSwapEvent e);
    
    /// <summary>
    ///  This delegate is invoked when the HeadClick event fires
    /// </summary>
    public delegate void _DSSDBGridEvents_HeadClickEventHandler(object sender, _DSSDBGridEvents_HeadClickEvent e);
    
    /// <summary>
    ///  This delegate is invoked when the KeyDown event fires
    /// </summary>
    public delegate void _DSSDBGridEvents_KeyDownEventHandler(object sender, _DSSDBGridEvents_KeyDownEvent e);
    
    /// <summary>
    ///  This delegate is invoked when the KeyPress event fires
    /// </summary>
    public delegate void _DSSDBGridEvents_KeyPressEventHandler(object sender, _DSSDBGridEvents_KeyPressEvent e);
    
    /// <summary>
    ///  This delegate is invoked when the KeyUp event fires
    /// </summary>
    public delegate void _DSSDBGridEvents_KeyUpEventHandler(object sender, _DSSDBGridEvents_KeyUpEvent e);
    
    /// <summary>
    ///  This delegate is invoked when the MouseDown event fires
    /// </summary>
    public delegate void _DSSDBGridEvents_MouseDownEventHandler(object sender, _DSSDBGridEvents_MouseDownEvent e);
    
    /// <summary>
    ///  This delegate is invoked when the MouseMove event fires
    /// </summary>
    public delegate void _DSSDBGridEvents_MouseMoveEventHandler(object sender, _DSSDBGridEvents_MouseMoveEvent e);
    
    /// <summary>
    ///  This delegate is invoked when the MouseUp event fires
    /// </summary>
    public delegate void _DSSDBGridEvents_MouseUpEventHandler(object sender, _DSSDBGridEvents_MouseUpEvent e);
    
    /// <summary>
    ///  This delegate is invoked when the PrintBegin event fires
    /// </summary>
    public delegate void _DSSDBGridEvents_PrintBeginEventHandler(object sender, _DSSDBGridEvents_PrintBeginEvent e);
    
    /// <summary>
    ///  This delegate is invoked when the PrintError event fires
    /// </summary>
    public delegate void _DSSDBGridEvents_PrintErrorEventHandler(object sender, _DSSDBGridEvents_PrintErrorEvent e);
    
    /// <summary>
    ///  This delegate is invoked when the PrintInitialize event fires
    /// </summary>
    public delegate void _DSSDBGridEvents_PrintInitializeEventHandler(object sender, _DSSDBGridEvents_PrintInitializeEvent e);
    
    /// <summary>
    ///  This delegate is invoked when the RowColChange event fires
    /// </summary>
    public delegate void _DSSDBGridEvents_RowColChangeEventHandler(object sender, _DSSDBGridEvents_RowColChangeEvent e);
    
    /// <summary>
    ///  This delegate is invoked when the RowExport event fires
    /// </summary>
    public delegate void _DSSDBGridEvents_RowExportEventHandler(object sender, _DSSDBGridEvents_RowExportEvent e);
    
    /// <summary>
    ///  This delegate is invoked when the RowLoaded event fires
    /// </summary>
    public delegate void _DSSDBGridEvents_RowLoadedEventHandler(object sender, _DSSDBGridEvents_RowLoadedEvent e);
    
    /// <summary>
    ///  This delegate is invoked when the RowPrint event fires
    /// </summary>
    public delegate void _DSSDBGridEvents_RowPrintEventHandler(object sender, _DSSDBGridEvents_RowPrintEvent e);
    
    /// <summary>
    ///  This delegate is invoked when the RowResize event fires
    /// </summary>
    public delegate void _DSSDBGridEvents_RowResizeEventHandler(object sender, _DSSDBGridEvents_RowResizeEvent e);
    
    /// <summary>
    ///  This delegate is invoked when the Scroll event fires
    /// </summary>
    public delegate void _DSSDBGridEvents_ScrollEventHandler(object sender, _DSSDBGridEvents_ScrollEvent e);
    
    /// <summary>
    ///  This delegate is invoked when the SelChange event fires
    /// </summary>
    public delegate void _DSSDBGridEvents_SelChangeEventHandler(object sender, _DSSDBGridEvents_SelChangeEvent e);
    
    /// <summary>
    ///  This delegate is invoked when the SplitterMove event fires
    /// </summary>
    public delegate void _DSSDBGridEvents_SplitterMoveEventHandler(object sender, _DSSDBGridEvents_SplitterMoveEvent e);
    
    /// <summary>
    ///  This delegate is invoked when the UnboundAddData event fires
    /// </summary>
    public delegate void _DSSDBGridEvents_UnboundAddDataEventHandler(object sender, _DSSDBGridEvents_UnboundAddDataEvent e);
    
    /// <summary>
    ///  This delegate is invoked when the UnboundDeleteRow event fires
    /// </summary>
    public delegate void _DSSDBGridEvents_UnboundDeleteRowEventHandler(object sender, _DSSDBGridEvents_UnboundDeleteRowEvent e);
    
    /// <summary>
    ///  This delegate is invoked when the UnboundPositionData event fires
    /// </summary>
    public delegate void _DSSDBGridEvents_UnboundPositionDataEventHandler(object sender, _DSSDBGridEvents_UnboundPositionDataEvent e);
    
    /// <summary>
    ///  This delegate is invoked when the UnboundReadData event fires
    /// </summary>
    public delegate void _DSSDBGridEvents_UnboundReadDataEventHandler(object sender, _DSSDBGridEvents_UnboundReadDataEvent e);
    
    /// <summary>
    ///  This delegate is invoked when the UnboundWriteData event fires
    /// </summary>
    public delegate void _DSSDBGridEvents_UnboundWriteDataEventHandler(object sender, _DSSDBGridEvents_UnboundWriteDataEvent e);
    
    /// <summary>
    ///  This delegate is invoked when the UpdateError event fires
    /// </summary>
    public delegate void _DSSDBGridEvents_UpdateErrorEventHandler(object sender, _DSSDBGridEvents_UpdateErrorEvent e);
    
    /// <summary>
    ///  This delegate is invoked when the ValidationError event fires
    /// </summary>
    public delegate void _DSSDBGridEvents_ValidationErrorEventHandler(object sender, _DSSDBGridEvents_ValidationErrorEvent e);
}
