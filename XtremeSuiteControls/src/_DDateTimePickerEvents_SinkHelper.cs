/*
 * Receives date-time picker events as the COM sink passed to Advise and forwards each one to its
 * delegate. The provider sets exactly one delegate per instance, so calls for the other events do
 * nothing.
 */
namespace XtremeSuiteControls
{
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    #region _DDateTimePickerEvents_SinkHelper

    /// <summary>
    /// With no class interface generated, COM sees only the implemented event interface.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _DDateTimePickerEvents_SinkHelper
        : _DDateTimePickerEvents
    {
        public _DDateTimePickerEvents_ChangeEventHandler m_ChangeDelegate;

        public _DDateTimePickerEvents_DropDownEventHandler m_DropDownDelegate;

        public _DDateTimePickerEvents_CloseUpEventHandler m_CloseUpDelegate;

        public _DDateTimePickerEvents_DblClickEventHandler m_DblClickDelegate;

        /// <summary>
        /// Filled in by the provider after Advise and passed back to Unadvise.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Null-checked because each helper is advised for every event but holds just one handler.
        /// </summary>
        public void Change()
        {
            if (m_ChangeDelegate != null)
                m_ChangeDelegate();
        }

        public void DropDown()
        {
            if (m_DropDownDelegate != null)
                m_DropDownDelegate();
        }

        public void CloseUp()
        {
            if (m_CloseUpDelegate != null)
                m_CloseUpDelegate();
        }

        public void DblClick()
        {
            if (m_DblClickDelegate != null)
                m_DblClickDelegate();
        }

        /// <summary>
        /// Starts with no cookie and no handlers; the provider assigns both.
        /// </summary>
        internal _DDateTimePickerEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_ChangeDelegate = null;
            m_DropDownDelegate = null;
            m_CloseUpDelegate = null;
            m_DblClickDelegate = null;
        }
    }
    #endregion
}
