using System;
using System.Runtime.InteropServices;
using XtremeSuiteControls;

namespace XtremeSuiteControls
{
    /// <summary>
    /// Represents the values to set the scroll bar style.
    /// </summary>
    [Guid("34441838-4700-44D7-844A-8E77479A2FF0")]
    public enum WebBrowserScrollBar
    {
        /// <summary>
        /// The Standard Scroll Bar.
        /// </summary>
        xtpScrollBarStandard,
        /// <summary>
        /// The 3d effect removed Scroll Bar.
        /// </summary>
        xtpScrollBarFlat,
        /// <summary>
        /// No Scroll Bar appeared.
        /// </summary>
        xtpScrollBarNone,
    }

    /// <summary>
    /// XTPColorManagerColor enumeration
    /// </summary>
    [Guid("45675D54-0E11-4AE3-AD8D-AD6D22403E31")]
    public enum XTPColorManagerColor
    {
        STDCOLOR_BACKGROUND = 1,
        STDCOLOR_ACTIVECAPTION = 2,
        STDCOLOR_INACTIVECAPTION = 3,
        STDCOLOR_MENU = 4,
        STDCOLOR_WINDOW = 5,
        STDCOLOR_WINDOWFRAME = 6,
        STDCOLOR_MENUTEXT = 7,
        STDCOLOR_WINDOWTEXT = 8,
        STDCOLOR_CAPTIONTEXT = 9,
        STDCOLOR_ACTIVEBORDER = 10,
        STDCOLOR_INACTIVEBORDER = 11,
        STDCOLOR_APPWORKSPACE = 12,
        STDCOLOR_HIGHLIGHT = 13,
        STDCOLOR_HIGHLIGHTTEXT = 14,
        STDCOLOR_BTNFACE = 15,
        STDCOLOR_BTNSHADOW = 16,
        STDCOLOR_GRAYTEXT = 17,
        STDCOLOR_BTNTEXT = 18,
        STDCOLOR_INACTIVECAPTIONTEXT = 19,
        STDCOLOR_BTNHIGHLIGHT = 20,
        STDCOLOR_3DDKSHADOW = 21,
        STDCOLOR_3DLIGHT = 22,
        STDCOLOR_INFOTEXT = 23,
        STDCOLOR_INFOBK = 24,
        STDCOLOR_HOTLIGHT = 26,
        STDCOLOR_GRADIENTACTIVECAPTION = 27,
        STDCOLOR_GRADIENTINACTIVECAPTION = 28,

        XPCOLOR_TOOLBAR_FACE = 30,
        XPCOLOR_HIGHLIGHT = 31,
        XPCOLOR_HIGHLIGHT_BORDER = 32,
        XPCOLOR_HIGHLIGHT_PUSHED = 33,
        XPCOLOR_HIGHLIGHT_CHECKED = 36,
        XPCOLOR_HIGHLIGHT_CHECKED_BORDER = 37,

        XPCOLOR_ICONSHADDOW = 34,
        XPCOLOR_GRAYTEXT = 35,
        XPCOLOR_TOOLBAR_GRIPPER = 38,
        XPCOLOR_SEPARATOR = 39,
        XPCOLOR_DISABLED = 40,

        XPCOLOR_MENUBAR_FACE = 41,
        XPCOLOR_MENUBAR_EXPANDED = 42,
        XPCOLOR_MENUBAR_BORDER = 43,
        XPCOLOR_MENUBAR_TEXT = 44,

        XPCOLOR_HIGHLIGHT_TEXT = 45,
        XPCOLOR_TOOLBAR_TEXT = 46,
        XPCOLOR_PUSHED_TEXT = 47,

        XPCOLOR_TAB_INACTIVE_BACK = 48,
        XPCOLOR_TAB_INACTIVE_TEXT = 49,
        XPCOLOR_HIGHLIGHT_PUSHED_BORDER = 50,

        XPCOLOR_3DFACE = 51,
        XPCOLOR_3DSHADOW = 52,
        XPCOLOR_FRAME = 54,
        XPCOLOR_SPLITTER_FACE = 55,
        XPCOLOR_LABEL = 56,
        XPCOLOR_STATICFRAME = 57,
    }

    /// <summary>
    /// XTPCurrentSystemTheme enumeration
    /// </summary>
    [Guid("12375D54-0E11-4AE3-AD8D-AD6D22403E31")]
    public enum XTPCurrentSystemTheme
    {
        /// <summary>
        /// Unknown theme.
        /// </summary>
        xtpSystemThemeUnknown = 0,
        /// <summary>
        /// Blue system theme.
        /// </summary>
        xtpSystemThemeBlue = 1,
        /// <summary>
        /// Olive system theme.
        /// </summary>
        xtpSystemThemeOlive = 2,
        /// <summary>
        /// Silver system theme.
        /// </summary>
        xtpSystemThemeSilver = 3,
        /// <summary>
        /// Royale system theme.
        /// </summary>
        xtpSystemThemeRoyale = 4,
        /// <summary>
        /// Aero system theme.
        /// </summary>
        xtpSystemThemeAero = 5,
        /// <summary>
        /// Automatically chooses the theme depending on the system settings.
        /// </summary>
        xtpSystemThemeAuto = 6,
    }

    /// <summary>
    /// The XTPImageState enumeration contains values used to determine if
    /// particular icon is displayed in the normal, disabled, pushed, hot-tracked or checked state.
    /// </summary>
    [Guid("1333223A-5DA5-48E6-AA90-433DF9926E69")]
    public enum XTPImageState
    {
        /// <summary>
        /// Icon is displayed in the normal state
        /// </summary>
        xtpImageNormal = 0,
        /// <summary>
        /// Icon is displayed in the disabled state
        /// </summary>
        xtpImageDisabled = 1,
        /// <summary>
        /// Icon is displayed in the hot-tracked state
        /// </summary>
        xtpImageHot = 2,
        /// <summary>
        /// Icon is displayed in the checked state
        /// </summary>
        xtpImageChecked = 3,
        /// <summary>
        /// Icon is displayed in the pushed state
        /// </summary>
        xtpImagePressed = 4,
    }

    /// <summary>
    /// The XTPItemAlignment enumeration defines the various item text alignment styles.
    /// </summary>
    [Guid("FFE3C7D4-A6AC-46F6-A791-69522EC9F482")]
    public enum XTPItemAlignment
    {
        /// <summary>
        /// Align text along the top edge of the control
        /// </summary>
        DT_TOP = 0x00000000,
        /// <summary>
        /// Align text along the left edge of the control
        /// </summary>
        DT_LEFT = 0x00000000,
        /// <summary>
        /// Centers text horizontally (single line only)
        /// </summary>
        DT_CENTER = 0x00000001,
        /// <summary>
        /// Aligns text to the right
        /// </summary>
        DT_RIGHT = 0x00000002,
        /// <summary>
        /// Centers text vertically (single line only)
        /// </summary>
        DT_VCENTER = 0x00000004,
        /// <summary>
        /// Aligns text to the bottom of the control
        /// </summary>
        DT_BOTTOM = 0x00000008,
        /// <summary>
        /// Word wrap is enabled
        /// </summary>
        DT_WORDBREAK = 0x00000010,
        /// <summary>
        /// Display text in a single line only
        /// </summary>
        DT_SINGLELINE = 0x00000020,
        /// <summary>
        /// Truncate the text with '...' if it is too long to fit on one line
        /// </summary>
        DT_END_ELLIPSIS = 0x00008000
    }

    /// <summary>
    /// XTPPopupAnimation enumeration.
    /// </summary>
    [Guid("456FC7D4-A6AC-46F6-A791-69522EC9F482")]
    public enum XTPPopupAnimation
    {
        /// <summary>
        /// Not animated
        /// </summary>
        xtpPopupAnimationNone,
        /// <summary>
        /// Animate fade (smoothed)
        /// </summary>
        xtpPopupAnimationFade,
        /// <summary>
        /// Animate slide
        /// </summary>
        xtpPopupAnimationSlide,
        /// <summary>
        /// Animate unfolding (like a curtain)
        /// </summary>
        xtpPopupAnimationUnfold,
    }

    /// <summary>
    /// XTPPopupItemIcon enumeration.
    /// </summary>
    [Guid("123FC7D4-A6AC-46F6-A791-69522EC9F482")]
    public enum XTPPopupItemIcon
    {
        /// <summary>
        /// Normal icon
        /// </summary>
        xtpPopupItemIconNormal = 0x0001,
        /// <summary>
        /// Selected icon
        /// </summary>
        xtpPopupItemIconSelected = 0x0002,
        /// <summary>
        /// Pressed item
        /// </summary>
        xtpPopupItemIconPressed = 0x0004,
    } ;

    /// <summary>
    /// XTPPopupLocation enumeration.
    /// </summary>
    [Guid("45645644-A6AC-46F6-A791-69522EC9F482")]
    public enum XTPPopupLocation
    {
        /// <summary>
        /// Near the System TaskBar, in lower right corner.
        /// </summary>
        xtpPopupLocationNearTaskBar,
        /// <summary>
        /// Near the window, on bottom right area.
        /// </summary>
        xtpPopupLocationBottomRight,
        /// <summary>
        /// Center the window in the HMONITOR's work area.
        /// </summary>
        xtpPopupLocationCenter,
    }

    /// <summary>
    /// XTPPopupPaintTheme enumeration.
    /// </summary>
    [Guid("1DBFC7D4-A6AC-46F6-A791-69522EC9F482")]
    public enum XTPPopupPaintTheme
    {
        /// <summary>
        /// Office 2000 theme.
        /// </summary>
        xtpPopupThemeOffice2000,
        /// <summary>
        /// Office XP theme.
        /// </summary>
        xtpPopupThemeOfficeXP,
        /// <summary>
        /// Office 2003 theme.
        /// </summary>
        xtpPopupThemeOffice2003,
        /// <summary>
        /// Office 2013 theme.
        /// </summary>
        xtpPopupThemeOffice2013 = 6,
        /// <summary>
        /// MSN theme.
        /// </summary>
        xtpPopupThemeMSN = 3,
        /// <summary>
        /// Theme read from resources.
        /// </summary>
        xtpPopupThemeResource = 4,
        /// <summary>
        /// Custom theme.
        /// </summary>
        xtpPopupThemeCustom = 5,
    }

    /// <summary>
    /// XTPPopupState enumeration.
    /// </summary>
    [Guid("789FC7D4-A6AC-46F6-A791-69522EC9F482")]
    public enum XTPPopupState
    {
        /// <summary>
        /// Popup window is closed.
        /// </summary>
        xtpPopupStateClosed,
        /// <summary>
        /// Popup window is expanding.
        /// </summary>
        xtpPopupStateExpanding,
        /// <summary>
        /// Popup window is displayed.
        /// </summary>
        xtpPopupStateShow,
        /// <summary>
        /// Popup window is closing.
        /// </summary>
        xtpPopupStateCollapsing,
    }

    /// <summary>
    /// Represents the values to set the Appearance for Tab.
    /// </summary>
    [Guid("DEF6C7D4-A6AC-46F6-A791-69522EC9F482")]
    public enum XTPTabAppearanceStyle
    {
        /// <summary>
        /// Display tabs like Control Panel Tabs.
        /// </summary>
        xtpTabAppearancePropertyPage = 0,
        /// <summary>
        /// Display tabs like Dialog Tabs - selected tab is darker.
        /// </summary>
        xtpTabAppearancePropertyPageSelected = 1,
        /// <summary>
        /// Similar to xtpTabAppearancePropertyPage, tabs are flat style.
        /// </summary>
        xtpTabAppearancePropertyPageFlat = 2,
        /// <summary>
        /// Display tabs like Dialog Tabs - selected tab is light and has a border.
        /// </summary>
        xtpTabAppearancePropertyPage2003 = 3,
        /// <summary>
        /// Display tabs with buttons - selected tab has an outline around it.
        /// </summary>
        xtpTabAppearanceStateButtons = 4,
        /// <summary>
        /// Display tabs like Dialog Tabs - both tabs have the same background color.
        /// </summary>
        xtpTabThemeVisualStudio2003 = 5,
        /// <summary>
        /// Display tabs like Visual Studio .NET - all tabs are flat.
        /// </summary>
        xtpTabAppearanceFlat = 6,
        /// <summary>
        /// Display tabs like Excel Tabs - with separators.
        /// </summary>
        xtpTabThemeExcel2003 = 7,
        /// <summary>
        /// Display tabs like Visio Tabs - with separators.
        /// </summary>
        xtpTabAppearanceVisio = 8,
        /// <summary>
        /// Display tabs like Visual Studio 2005 - all tabs are flat, with increased height.
        /// </summary>
        xtpTabThemeVisualStudio2005 = 9,
        /// <summary>
        /// Display tabs like Office 2007 - tabs are like buttons on the Ribbon.
        /// </summary>
        xtpTabAppearancePropertyPage2007 = 10,
        /// <summary>
        /// Display tabs like Access 2007 - tabs are like buttons on the Ribbon, selected tab is white with shadow.
        /// </summary>
        xtpTabAppearancePropertyPageAccess2007 = 11,
        /// <summary>
        /// Display tabs like Visual Studio 2010.
        /// </summary>
        xtpTabThemeVisualStudio2010 = 12,
        /// <summary>
        /// Display tabs like Visual Studio 2012.
        /// </summary>
        xtpTabThemeVisualStudio2012 = 13,
        /// <summary>
        /// Display tabs like Office 2013.
        /// </summary>
        xtpTabThemeOffice2013 = 14,
        /// <summary>
        /// Same as xtpTabThemeVisualStudio2003.
        /// </summary>
        xtpTabAppearanceVisualStudio = xtpTabThemeVisualStudio2003,
        /// <summary>
        /// Same as xtpTabThemeVisualStudio2003.
        /// </summary>
        xtpTabAppearanceVisualStudio2003 = xtpTabThemeVisualStudio2003,
        /// <summary>
        /// Same as xtpTabThemeVisualStudio2005.
        /// </summary>
        xtpTabAppearanceVisualStudio2005 = xtpTabThemeVisualStudio2005,
        /// <summary>
        /// Same as xtpTabThemeVisualStudio2010.
        /// </summary>
        xtpTabAppearanceVisualStudio2010 = xtpTabThemeVisualStudio2010,
        /// <summary>
        /// Same as xtpTabThemeVisualStudio2012.
        /// </summary>
        xtpTabAppearanceVisualStudio2012 = xtpTabThemeVisualStudio2012,
        /// <summary>
        /// Same as xtpTabThemeExcel2003.
        /// </summary>
        xtpTabAppearanceExcel = xtpTabThemeExcel2003,
    }

    /// <summary>
    /// XTPTabClientFrame enumeration.
    /// </summary>
    [Guid("3333C7D4-A6AC-46F6-A791-69522EC9F482")]
    public enum XTPTabClientFrame
    {
        /// <summary>
        /// Frame includes 4 borders.
        /// </summary>
        xtpTabFrameBorder = 0,
        /// <summary>
        /// Frame includes 1 single line
        /// </summary>
        xtpTabFrameSingleLine = 1,
        /// <summary>
        /// No frame included.
        /// </summary>
        xtpTabFrameNone = 2,
    }

    /// <summary>
    /// Represents the values used to set the Color Style for the tabs.
    /// </summary>
    [Guid("FFF1C7D4-A6AC-46F6-A791-69522EC9F482")]
    public enum XTPTabColorStyle
    {
        /// <summary>
        /// Default color: depends on selected Theme.
        /// </summary>
        xtpTabColorDefault = 0x0001,
        /// <summary>
        /// Office 2003 color style.
        /// </summary>
        xtpTabColorOffice2003 = 0x0004,
        /// <summary>
        /// WinXP color style (can be used on non-XP Operating Systems also.
        /// </summary>
        xtpTabColorWinNative = 0x0008,
        /// <summary>
        /// Color Style read from resources.
        /// </summary>
        xtpTabColorResource = 0x0020,
        /// <summary>
        /// Office 2007 color style for Access.
        /// </summary>
        xtpTabColorOffice2007Access = 0x0080,

        /// <summary>
        /// VisualStudio 2003 style.
        /// </summary>
        xtpTabColorVisualStudio2003 = 0x0002,
        /// <summary>
        /// VisualStudio 2005 style.
        /// </summary>
        xtpTabColorVisualStudio2005 = 0x0010,
        /// <summary>
        /// VisualStudio 2008 style.
        /// </summary>
        xtpTabColorVisualStudio2008 = 0x0040,
        /// <summary>
        /// VisualStudio 2010 style.
        /// </summary>
        xtpTabColorVisualStudio2010 = 0x0100,
        /// <summary>
        /// VisualStudio 2012 style.
        /// </summary>
        xtpTabColorVisualStudio2012 = 0x0200,
        /// <summary>
        /// VisualStudio 2012 Dark style.
        /// </summary>
        xtpTabColorVisualStudio2012Dark = 0x0400,
        /// <summary>
        /// Office 2013 style.
        /// </summary>
        xtpTabColorOffice2013 = 0x0800,
        /// <summary>
        /// All color styles.
        /// </summary>
        xtpTabColorAll = 0xFFFF,
        /// <summary>
        /// Same as xtpTabColorVisualStudio2003.
        /// </summary>
        xtpTabColorVisualStudio = 0x0002,
        /// <summary>
        /// Same as xtpTabColorWinNative.
        /// </summary>
        xtpTabColorWinXP = 0x0008,
        /// <summary>
        /// Same as xtpTabColorVisualStudio2005.
        /// </summary>
        xtpTabColorWhidbey = 0x0010,
        /// <summary>
        /// Same as xtpTabColorOffice2007Access.
        /// </summary>
        xtpTabColorAccess2007 = 0x0080,
        /// <summary>
        /// Same as xtpTabColorResource.
        /// </summary>
        xtpTabColorOffice2007 = 0x0020,
    }

    /// <summary>
    /// XTPTabDrawTextFormat enumeration.
    /// </summary>
    [Guid("9EADBCD4-A6AC-46F6-A791-69522EC9F482")]
    public enum XTPTabDrawTextFormat
    {
        /// <summary>
        /// Tab caption is aligned left.
        /// </summary>
        xtpTabDrawTextLeft,
        /// <summary>
        /// Tab caption is aligned center.
        /// </summary>
        xtpTabDrawTextCenter,
        /// <summary>
        /// Tab caption is aligned right.
        /// </summary>
        xtpTabDrawTextRight,
        /// <summary>
        /// Draw text centered vertically (single line only).
        /// </summary>
        xtpTabDrawTextVCenter = 0x00000004,
    }

    /// <summary>
    /// The XTPTabItemButtonFlags enumeration contains values used to set up buttons for the Tab item.
    /// </summary>
    [Guid("7432342F-4700-44D7-844A-8E77479A1EE0")]
    public enum XTPTabItemButtonFlags
    {
        /// <summary>
        /// No buttons will be displayed.
        /// </summary>
        xtpTabItemButtonNone,
        /// <summary>
        /// Display buttons only if the item is selected.
        /// </summary>
        xtpTabItemButtonSelected,
        /// <summary>
        /// Always display buttons.
        /// </summary>
        xtpTabItemButtonAlways,
    }

    /// <summary>
    /// XTPTabLayoutStyle enumeration.
    /// </summary>
    [Guid("BCAAC7D4-A6AC-46F6-A791-69522EC9F482")]
    public enum XTPTabLayoutStyle
    {
        /// <summary>
        /// Tabs will be resized depending on the static borders.
        /// </summary>
        xtpTabLayoutAutoSize,
        /// <summary>
        /// Tab will be resized on client window size changed.
        /// </summary>
        xtpTabLayoutSizeToFit,
        /// <summary>
        /// Tab width will be fixed.
        /// </summary>
        xtpTabLayoutFixed,
        /// <summary>
        /// Tabs will be compressed if they do not fit into a client area.
        /// </summary>
        xtpTabLayoutCompressed,
        /// <summary>
        /// Tabs are layed out on separate rows.
        /// </summary>
        xtpTabLayoutMultiRow,
        /// <summary>
        /// Tabs are rotated 90 degree.  Layout is applied vertically.
        /// </summary>
        xtpTabLayoutRotated,
    }

    /// <summary>
    /// The XTPTabNavigateButton enumeration type contains values used to determine which button
    /// was clicked in the tab header area.
    /// </summary>
    [Guid("456DAA2F-4700-44D7-844A-8E77479A1EE0")]
    public enum XTPTabNavigateButton
    {
        /// <summary>
        /// The left button was clicked.
        /// </summary>
        xtpTabNavigateButtonLeft,
        /// <summary>
        /// The right button was clicked.
        /// </summary>
        xtpTabNavigateButtonRight,
        /// <summary>
        /// The close button was clicked.
        /// </summary>
        xtpTabNavigateButtonClose
    }

    /// <summary>
    /// The XTPTabNavigateButtonFlags enumeration type is used to determine the behavior for the
    /// navigation buttons when they are displayed on the tab pane.
    /// </summary>
    [Guid("457DAA2F-4700-44D7-844A-8E77479A1EE0")]
    public enum XTPTabNavigateButtonFlags
    {
        /// <summary>
        /// No buttons are displayed
        /// </summary>
        xtpTabNavigateButtonNone,
        /// <summary>
        /// Buttons are displayed automatically - only if all tabs on the tab pane do not fit.
        /// </summary>
        xtpTabNavigateButtonAutomatic,
        /// <summary>
        /// Buttons are always displayed on the tab pane.
        /// </summary>
        xtpTabNavigateButtonAlways
    }

    /// <summary>
    /// XTPTabOneNoteColor enumeration.
    /// </summary>
    [Guid("DDCDC7D4-A6AC-4623-A691-69523EC9F428")]
    public enum XTPTabOneNoteColor
    {
        /// <summary>
        /// The Item will be displayed in the Blue tab.
        /// </summary>
        xtpTabColorBlue = 0x1000000,
        /// <summary>
        /// The Item will be displayed in the yellow tab.
        /// </summary>
        xtpTabColorYellow = 0x1000001,
        /// <summary>
        /// The Item will be displayed in the green tab.
        /// </summary>
        xtpTabColorGreen = 0x1000002,
        /// <summary>
        /// The Item will be displayed in the red tab.
        /// </summary>
        xtpTabColorRed = 0x1000003,
        /// <summary>
        /// The Item will be displayed in the purple tab.
        /// </summary>
        xtpTabColorPurple = 0x1000004,
        /// <summary>
        /// The Item will be displayed in the cyan tab.
        /// </summary>
        xtpTabColorCyan = 0x1000005,
        /// <summary>
        /// The Item will be displayed in the orange tab.
        /// </summary>
        xtpTabColorOrange = 0x1000006,
        /// <summary>
        /// The Item will be displayed in the magenta tab.
        /// </summary>
        xtpTabColorMagenta = 0x1000007,
    }

    /// <summary>
    /// Represents the values to set the tab's position and alignment.
    /// </summary>
    [Guid("ABCDC7D4-A6AC-46F6-A791-69522EC9F482")]
    public enum XTPTabPosition
    {
        /// <summary>
        /// Tabs are located above the client area.
        /// </summary>
        xtpTabPositionTop,
        /// <summary>
        /// Tabs are located left of the client area.
        /// </summary>
        xtpTabPositionLeft,
        /// <summary>
        /// Tabs are located below the client area.
        /// </summary>
        xtpTabPositionBottom,
        /// <summary>
        /// Tabs are located right of the client area.
        /// </summary>
        xtpTabPositionRight,
    }

    /// <summary>
    /// The XTPTabToolTipBehaviour enumeration type defines the behavior of ToolTips for the tab.
    /// </summary>
    [Guid("98ABC7D4-A6AC-46F6-A791-69522EC9F482")]
    public enum XTPTabToolTipBehaviour
    {
        /// <summary>
        /// The ToolTip control is disabled.
        /// </summary>
        xtpTabToolTipNever,
        /// <summary>
        /// ToolTips are shown always.
        /// </summary>
        xtpTabToolTipAlways,
        /// <summary>
        /// ToolTips are shown only if a caption is clipped.
        /// </summary>
        xtpTabToolTipShrinkedOnly,
    }

    /// <summary>
    /// XTPToolTipIcon enumeration.
    /// </summary>
    [Guid("1348923A-5DA5-48E6-AA90-433DF9926E69")]
    public enum XTPToolTipIcon
    {
        /// <summary>
        /// No icon.
        /// </summary>
        xtpToolTipIconNone = 0,
        /// <summary>
        /// Display the Information icon.
        /// </summary>
        xtpToolTipIconInfo = 1,
        /// <summary>
        /// Display the Warning icon.
        /// </summary>
        xtpToolTipIconWarning = 2,
        /// <summary>
        /// Display the Error icon.
        /// </summary>
        xtpToolTipIconError = 3,
    }

    /// <summary>
    /// XTPToolTipStyle enumeration.
    /// </summary>
    [Guid("1238923A-5DA5-48E6-AA90-433DF9926E69")]
    public enum XTPToolTipStyle
    {
        /// <summary>
        /// Standard win32 look.
        /// </summary>
        xtpToolTipStandard = 0,
        /// <summary>
        /// Balloon style like on Windows XP.
        /// </summary>
        xtpToolTipBalloon = 1,
        /// <summary>
        /// Office style.
        /// </summary>
        xtpToolTipOffice = 2,
        /// <summary>
        /// Use RTF to display the text.
        /// </summary>
        xtpToolTipRTF = 3,
        /// <summary>
        /// Luna style.
        /// </summary>
        xtpToolTipLuna = 4,
        /// <summary>
        /// Style read from resources.
        /// </summary>
        xtpToolTipResource = 5,
        /// <summary>
        /// Use HTML to display the text.
        /// </summary>
        xtpToolTipHTML = 6,
        /// <summary>
        /// Use Markup to display the text.
        /// </summary>
        xtpToolTipMarkup = 7,
        /// <summary>
        /// Office 2013.
        /// </summary>
        xtpToolTipOffice2013 = 8,
    }
}
