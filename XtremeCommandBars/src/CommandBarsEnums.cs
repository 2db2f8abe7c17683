/*
 * Defines the numeric option sets used by the command bar COM controls as C# enums whose members
 * carry explicit values. These values cross the COM boundary as plain integers, so each one has to
 * match what the control expects rather than its position in the list. Most enums carry a Guid
 * that identifies the type in COM metadata. Some are single choices, others are bit sets meant to
 * be combined with |, and a few name preset combinations or give two names to one value. None is
 * marked [Flags], so ToString on a combination that isn't itself a member yields a number rather
 * than names.
 */
using System;
using System.Runtime.InteropServices;
namespace XtremeCommandBars
{
	/// <summary>
	/// Numbered 0 to 15 without gaps; _DBackstageButton.Appearance takes and returns this type.
	/// </summary>
	[Guid("B2AB334C-4AD6-55E6-AC91-854969926E70")]
	public enum XTPBackstageButtonControlAppearanceStyle
	{
		xtpAppearanceStandard = 0,
		xtpAppearanceFlat = 1,
		xtpAppearanceUltraFlat = 2,
		xtpAppearanceOffice2000 = 3,
		xtpAppearanceOfficeXP = 4,
		xtpAppearanceOffice2003 = 5,
		xtpAppearanceOffice2007 = 6,
		xtpAppearanceResource = 7,
		xtpAppearanceNativeWinXP = 8,
		xtpAppearanceVisualStudio2005 = 9,
		xtpAppearanceVisualStudio2008 = 10,
		xtpAppearanceVisualStudio2010 = 11,
		xtpAppearanceOffice2013 = 12,
		xtpAppearanceVisualStudio2012 = 13,
		xtpAppearanceVisualStudio2012Light = 14,
		xtpAppearanceVisualStudio2012Dark = 15
	}
    /// <summary>
    /// Only two values, 6 and 12, and no member is 0, so a default-initialized field of this type
    /// holds 0, which has no name.
    /// </summary>
    [Guid("B2AB364C-5DA5-44E6-BB90-854969926E69")]
    public enum XTPBackstageSeparatorControlAppearanceStyle
    {
        xtpSeparatorAppearanceResource = 6,
        xtpSeparatorAppearanceOffice2013 = 12
    }
    /// <summary>
    /// Value 7 is unassigned, so a loop over every number from the lowest to the highest member
    /// meets an unnamed value.
    /// </summary>
    [Guid("AA548966-A3F1-440B-A8BB-2C4FC8DE131A")]
	public enum XTPBarPosition
	{
		xtpBarTop = 0,
		xtpBarBottom = 1,
		xtpBarLeft = 2,
		xtpBarRight = 3,
		xtpBarFloating = 4,
		xtpBarPopup = 5,
		xtpBarListBox = 6,
		xtpBarComboBoxGalleryPopup = 8
	}
	[Guid("3434566B-5DA5-48E6-AA90-854969926E69")]
	public enum XTPBarTextOrientation
	{
		xtpBarTextAuto = 0,
		xtpBarTextVertical = 1,
		xtpBarTextHorizontal = 2
	}
	[Guid("0D752F7F-60B9-472F-8ED0-50225CDF88BB")]
	public enum XTPBarType
	{
		xtpBarTypeMenuBar = 0,
		xtpBarTypeNormal = 1,
		xtpBarTypePopup = 2,
		xtpBarTypeRibbon = 3
	}
	[Guid("F86F6CFC-C465-4EF4-8A30-328AD88EBE46")]
	public enum XTPButtonStyle
	{
		xtpButtonAutomatic = 0,
		xtpButtonCaption = 1,
		xtpButtonIcon = 2,
		xtpButtonIconAndCaption = 3,
		xtpButtonIconAndCaptionBelow = 4,
		xtpButtonCaptionAndDescription = 5
	}
	/// <summary>
	/// Codes run from 1 to 57 with gaps at 25, 29 and 53, and the XP entries are not in numeric
	/// order (36 and 37 come before 34 and 35), so look values up by name.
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
		XPCOLOR_STATICFRAME = 57
	}
	[Guid("A125C928-F635-46F2-8DDF-8A57EDB13A95")]
	public enum XTPComboStyle
	{
		xtpComboNormal = 0,
		xtpComboLabel = 1
	}
	/// <summary>
	/// Left 0, Center 1 and Right 2 are one choice, with Left as the result when no alignment bits
	/// are set; LowerCase 16 and Password 32 are separate bits added on top, e.g. xtpEditStyleRight
	/// | xtpEditStylePassword = 2 | 32 = 34.
	/// </summary>
	[Guid("DFCE566B-5DA5-48E6-AA90-854969926E69")]
	public enum XTPCommandBarEditStyle
	{
		xtpEditStyleLeft = 0,
		xtpEditStyleCenter = 1,
		xtpEditStyleRight = 2,
		xtpEditStyleLowerCase = 16,
		xtpEditStylePassword = 32
	}
	/// <summary>
	/// The single value 4194304 is bit 22 (0x400000), so it can be or-ed into a larger style word.
	/// </summary>
	[Guid("CCBD4331-A3F1-440B-A8BB-2C4FC8DE131A")]
	public enum XTPCommandBarStyle
	{
		XTP_CBRS_GRIPPER = 4194304
	}
	/// <summary>
	/// These are command identifiers compared for equality, not bit flags, and they are not in
	/// numeric order (XTP_ID_FILE_MRU 35003 follows 59392).
	/// </summary>
	[Guid("ABDCCDFF-A6AC-46F6-A791-69522EC9F482")]
	public enum XTPCommandBarsSpecialCommands
	{
		XTP_ID_RIBBONCONTROLTAB = 9604,
		XTP_ID_RIBBONCUSTOMIZE = 9607,
		XTP_ID_CUSTOMIZE_ADDORREMOVE = 9122,
		XTP_ID_CUSTOMIZE_RESET = 9123,
		XTP_ID_TOOLBAR_EXPAND = 9148,
		XTP_ID_TOOLBAR_HIDE = 9149,
		XTP_ID_WORKSPACE_CANCEL = 9159,
		XTP_ID_WINDOWLIST = 35000,
		XTP_ID_CUSTOMIZE = 35001,
		XTP_ID_WORKSPACE_ACTIONS = 35002,
		XTP_ID_TOOLBARLIST = 59392,
		XTP_ID_FILE_MRU = 35003
	}
	public enum XTPControlCustomVerticalOptions
	{
		xtpVerticalHide = 0,
		xtpVerticalShow = 1,
		xtpVerticalButton = 2
	}
	/// <summary>
	/// Each member is its own power of two from 1 to 128, so several combine with |; for example
	/// xtpFlagRightAlign | xtpFlagNoMovable = 1 | 16 = 17.
	/// </summary>
	[Guid("ABBF6CFC-C465-4EF4-8A30-328AD88EBE46")]
	public enum XTPControlFlags
	{
		xtpFlagRightAlign = 1,
		xtpFlagSkipFocus = 2,
		xtpFlagLeftPopup = 4,
		xtpFlagManualUpdate = 8,
		xtpFlagNoMovable = 16,
		xtpFlagControlStretched = 32,
		xtpFlagShowPopupBarTip = 64,
		xtpFlagWrapRow = 128
	}
	/// <summary>
	/// xtpNoHide is 0, meaning no bit is set; the rest are single bits, so a control hidden for
	/// both wrap and scroll holds 2 | 8 = 10, and (value &amp; xtpHideScroll) != 0 finds one reason
	/// among several.
	/// </summary>
	[Guid("AACDAA3A-5DA5-48E6-AA90-433DF9926E69")]
	public enum XTPControlHideFlags
	{
		xtpNoHide = 0,
		xtpHideGeneric = 1,
		xtpHideWrap = 2,
		xtpHideDockingPosition = 4,
		xtpHideScroll = 8,
		xtpHideCustomize = 16,
		xtpHideExpand = 32
	}
	/// <summary>
	/// These are codes to compare with ==, not masks: XTP_EN_CHANGE 768 equals XTP_EN_SETFOCUS |
	/// XTP_EN_KILLFOCUS (256 | 512), so a bit test for either focus code would also match a change.
	/// </summary>
	[Guid("76343331-A3F1-440B-A8BB-2C4FC8DE131A")]
	public enum XTPControlNotify
	{
		XTP_EN_SPINUP = 4104,
		XTP_EN_SPINDOWN = 4105,
		XTP_EN_BUDDYBUTTONCLICK = 4106,
		XTP_GN_PREVIEWSTART = 4112,
		XTP_GN_PREVIEWCANCEL = 4113,
		XTP_GN_PREVIEWAPPLY = 4114,
		XTP_GN_PREVIEWCHANGE = 4115,
		XTP_GN_STARTDRAG = 4116,
		XTP_GN_SELCHANGE = 4117,
		XTP_EN_CHANGE = 768,
		XTP_EN_SETFOCUS = 256,
		XTP_EN_KILLFOCUS = 512,
		XTP_CBN_EDITCHANGE = 5,
		XTP_CBN_SETFOCUS = 3,
		XTP_CBN_KILLFOCUS = 4,
		XTP_CBN_CLOSEUP = 8,
		XTP_CBN_DROPDOWN = 7,
		XTP_BS_TABCHANGED = 4352
	}
	[Guid("12323442-A3F1-440B-A8BB-4235F3DE131A")]
	public enum XTPControlType
	{
		xtpControlError = 0,
		xtpControlButton = 1,
		xtpControlPopup = 2,
		xtpControlButtonPopup = 3,
		xtpControlSplitButtonPopup = 4,
		xtpControlComboBox = 5,
		xtpControlEdit = 6,
		xtpControlCustom = 7,
		xtpControlLabel = 8,
		xtpControlCheckBox = 9,
		xtpControlGallery = 10,
		xtpControlRadioButton = 11
	}
	[Guid("12375D54-0E11-4AE3-AD8D-AD6D22403E31")]
	public enum XTPCurrentSystemTheme
	{
		xtpSystemThemeUnknown = 0,
		xtpSystemThemeBlue = 1,
		xtpSystemThemeOlive = 2,
		xtpSystemThemeSilver = 3,
		xtpSystemThemeRoyale = 4,
		xtpSystemThemeAero = 5,
		xtpSystemThemeAuto = 6
	}
	/// <summary>
	/// Two bits; allowing both directions gives 1 | 2 = 3, which has no member name.
	/// </summary>
	[Guid("65632238-F635-46F2-8DDF-8A57EDB13A95")]
	public enum XTPGalleryResizable
	{
		xtpAllowResizeWidth = 1,
		xtpAllowResizeHeight = 2
	}
	[Guid("1333223A-5DA5-48E6-AA90-433DF9926E69")]
	public enum XTPImageState
	{
		xtpImageNormal = 0,
		xtpImageDisabled = 1,
		xtpImageHot = 2,
		xtpImageChecked = 3,
		xtpImagePressed = 4
	}
	[Guid("ECDDAA3A-5DA5-48E6-AA90-433DF9926E69")]
	public enum XTPKeyboardCuesShow
	{
		xtpKeyboardCuesShowAlways = 0,
		xtpKeyboardCuesShowNever = 1,
		xtpKeyboardCuesShowWindowsDefault = 2
	}
	[Guid("123AAA3A-5DA5-48E6-AA90-433DF9926E69")]
	public enum XTPKeyboardCuesUse
	{
		xtpKeyboardCuesUseMenuOnly = 0,
		xtpKeyboardCuesUseAll = 1,
		xtpKeyboardCuesUseNone = 2,
		xtpKeyboardCuesUseAmpersandOnly = 4
	}
	/// <summary>
	/// xtpFlagHideMDIButtons is the preset 4864 = 256 | 512 | 4096, which combines the minimize,
	/// maximize and close bits; xtpFlagAddMDISysPopup 8192 lies outside that group.
	/// </summary>
	[Guid("FCD4566B-5DA5-48E6-AA90-433DF9926E69")]
	public enum XTPMenuBarFlags
	{
		xtpFlagHideMinimizeBox = 256,
		xtpFlagHideMaximizeBox = 512,
		xtpFlagHideClose = 4096,
		xtpFlagHideMDIButtons = 4864,
		xtpFlagAddMDISysPopup = 8192
	}
	[Guid("23423423-A6AC-46F6-A791-69522EC9F482")]
	public enum XTPPrintOrientation
	{
		xtpOrientationPortrait = 1,
		xtpOrientationLandscape = 2
	}
	[Guid("A14BCDFF-A6AC-46F6-A791-69522EC9F482")]
	public enum XTPRibbonTabContextColor
	{
		xtpRibbonTabContextColorNone = 0,
		xtpRibbonTabContextColorBlue = 1,
		xtpRibbonTabContextColorYellow = 2,
		xtpRibbonTabContextColorGreen = 3,
		xtpRibbonTabContextColorRed = 4,
		xtpRibbonTabContextColorPurple = 5,
		xtpRibbonTabContextColorCyan = 6,
		xtpRibbonTabContextColorOrange = 7
	}
	[Guid("ABCAAA3A-5DA5-48E6-AA90-433DF9922339")]
	public enum XTPScaleMode
	{
		xtpScaleAuto = 0,
		xtpScalePixel = 1,
		xtpScaleTwip = 2
	}
	[Guid("7734366B-5DA5-48E6-AA90-854969926E69")]
	public enum XTPScrollBarStyle
	{
		xtpScrollStyleDefault = 0,
		xtpScrollStyleStandard = 1,
		xtpScrollStyleFlat = 2,
		xtpScrollStyleSystem = 3,
		xtpScrollStyleOffice = 4,
		xtpScrollStyleOffice2007Light = 5,
		xtpScrollStyleOffice2007Dark = 6,
		xtpScrollStyleSlider = 7
	}
	/// <summary>
	/// FileSystem 1, UrlHistory 2 and UrlMRU 4 are bits; UrlAll 6 = 2 | 4 and All 7 = 1 | 2 | 4 are
	/// presets, and FileSysOnly 16 is a separate bit that All leaves out.
	/// </summary>
	[Guid("A144C7D4-A6AC-46F6-A791-69522EC9F482")]
	public enum XTPShellAutoCompleteFlags
	{
		xtpShellAutoCompleteFileSystem = 1,
		xtpShellAutoCompleteFileSysOnly = 16,
		xtpShellAutoCompleteUrlAll = 6,
		xtpShellAutoCompleteUrlHistory = 2,
		xtpShellAutoCompleteUrlMRU = 4,
		xtpShellAutoCompleteAll = 7
	}
	[Guid("64234DFF-A6AC-46F6-A791-69522EC9F482")]
	public enum XTPSliderCommand
	{
		XTP_SB_LINELEFT = 0,
		XTP_SB_LINERIGHT = 1,
		XTP_SB_PAGELEFT = 2,
		XTP_SB_PAGERIGHT = 3,
		XTP_SB_THUMBTRACK = 5,
		XTP_SB_LEFT = 6,
		XTP_SB_RIGHT = 7,
		XTP_SB_ENDSCROLL = 8
	}
	/// <summary>
	/// Each value is a single bit (256 is bit 8, 67108864 bit 26, 134217728 bit 27), so styles
	/// combine with | into one word.
	/// </summary>
	[Guid("AAADAA3A-5DA5-48E6-AA90-433DF9926E69")]
	public enum XTPStatusPaneStyle
	{
		SBPS_NOBORDERS = 256,
		SBPS_DISABLED = 67108864,
		SBPS_STRETCH = 134217728
	}
	/// <summary>
	/// Several names share a value; for example 5 is xtpTabThemeVisualStudio2003,
	/// xtpTabAppearanceVisualStudio and xtpTabAppearanceVisualStudio2003. Enum.ToString or
	/// Enum.GetName on such a value may return any of them, so compare values rather than names.
	/// </summary>
	[Guid("DEF6C7D4-A6AC-46F6-A791-69522EC9F482")]
	public enum XTPTabAppearanceStyle
	{
		xtpTabAppearancePropertyPage = 0,
		xtpTabAppearancePropertyPageSelected = 1,
		xtpTabAppearancePropertyPageFlat = 2,
		xtpTabAppearancePropertyPage2003 = 3,
		xtpTabAppearanceStateButtons = 4,
		xtpTabAppearanceFlat = 6,
		xtpTabThemeExcel2003 = 7,
		xtpTabAppearanceVisio = 8,
		xtpTabAppearancePropertyPage2007 = 10,
		xtpTabAppearancePropertyPageAccess2007 = 11,
		xtpTabThemeVisualStudio2003 = 5,
		xtpTabThemeVisualStudio2005 = 9,
		xtpTabThemeVisualStudio2010 = 12,
		xtpTabThemeVisualStudio2012 = 13,
		xtpTabThemeOffice2013 = 14,
		xtpTabAppearanceVisualStudio = 5,
		xtpTabAppearanceVisualStudio2003 = 5,
		xtpTabAppearanceVisualStudio2005 = 9,
		xtpTabAppearanceVisualStudio2010 = 12,
		xtpTabAppearanceVisualStudio2012 = 13,
		xtpTabAppearanceExcel = 7
	}
	[Guid("3333C7D4-A6AC-46F6-A791-69522EC9F482")]
	public enum XTPTabClientFrame
	{
		xtpTabFrameBorder = 0,
		xtpTabFrameSingleLine = 1,
		xtpTabFrameNone = 2
	}
	/// <summary>
	/// Values are single bits from 1 to 2048, plus trailing aliases that repeat earlier bits
	/// (VisualStudio 2, WinXP 8, Whidbey 16, Office2007 32, Access2007 128). xtpTabColorAll 65535
	/// sets all sixteen low bits and so covers every listed bit.
	/// </summary>
	[Guid("FFF1C7D4-A6AC-46F6-A791-69522EC9F482")]
	public enum XTPTabColorStyle
	{
		xtpTabColorDefault = 1,
		xtpTabColorOffice2003 = 4,
		xtpTabColorWinNative = 8,
		xtpTabColorResource = 32,
		xtpTabColorOffice2007Access = 128,
		xtpTabColorVisualStudio2003 = 2,
		xtpTabColorVisualStudio2005 = 16,
		xtpTabColorVisualStudio2008 = 64,
		xtpTabColorVisualStudio2010 = 256,
		xtpTabColorVisualStudio2012 = 512,
		xtpTabColorVisualStudio2012Dark = 1024,
		xtpTabColorOffice2013 = 2048,
		xtpTabColorAll = 65535,
		xtpTabColorVisualStudio = 2,
		xtpTabColorWinXP = 8,
		xtpTabColorWhidbey = 16,
		xtpTabColorAccess2007 = 128,
		xtpTabColorOffice2007 = 32
	}
	/// <summary>
	/// Left 0, Center 1 and Right 2 are a horizontal choice, while VCenter 4 is a separate bit, so
	/// text centred both ways is 1 | 4 = 5.
	/// </summary>
	[Guid("9EADBCD4-A6AC-46F6-A791-69522EC9F482")]
	public enum XTPTabDrawTextFormat
	{
		xtpTabDrawTextLeft = 0,
		xtpTabDrawTextCenter = 1,
		xtpTabDrawTextRight = 2,
		xtpTabDrawTextVCenter = 4
	}
	[Guid("BCAAC7D4-A6AC-46F6-A791-69522EC9F482")]
	public enum XTPTabLayoutStyle
	{
		xtpTabLayoutAutoSize = 0,
		xtpTabLayoutSizeToFit = 1,
		xtpTabLayoutFixed = 2,
		xtpTabLayoutCompressed = 3,
		xtpTabLayoutMultiRow = 4,
		xtpTabLayoutRotated = 5
	}
	/// <summary>
	/// Each value is 16777216 (0x1000000) plus an index from 0 to 7, so subtracting 16777216 gives
	/// the colour's position in this list.
	/// </summary>
	[Guid("DDCDC7D4-A6AC-4623-A691-69523EC9F428")]
	public enum XTPTabOneNoteColor
	{
		xtpTabColorBlue = 16777216,
		xtpTabColorYellow = 16777217,
		xtpTabColorGreen = 16777218,
		xtpTabColorRed = 16777219,
		xtpTabColorPurple = 16777220,
		xtpTabColorCyan = 16777221,
		xtpTabColorOrange = 16777222,
		xtpTabColorMagenta = 16777223
	}
	[Guid("ABCDC7D4-A6AC-46F6-A791-69522EC9F482")]
	public enum XTPTabPosition
	{
		xtpTabPositionTop = 0,
		xtpTabPositionLeft = 1,
		xtpTabPositionBottom = 2,
		xtpTabPositionRight = 3
	}
	[Guid("98ABC7D4-A6AC-46F6-A791-69522EC9F482")]
	public enum XTPTabToolTipBehaviour
	{
		xtpTabToolTipNever = 0,
		xtpTabToolTipAlways = 1,
		xtpTabToolTipShrinkedOnly = 2
	}
	[Guid("ADBFC7D4-A6AC-46F6-A791-FF522EC9F482")]
	public enum XTPTextAlignment
	{
		xtpAlignmentLeft = 0,
		xtpAlignmentCenter = 1,
		xtpAlignmentRight = 2
	}
	/// <summary>
	/// The align bits 1, 2, 4 and 8 combine, and xtpFlagAlignAny 15 sets all four;
	/// xtpFlagStretchedShared 1048576 is bit 20, well above the other flags.
	/// </summary>
	[Guid("43AB566B-5DA5-48E6-AA90-433DF9926E69")]
	public enum XTPToolBarFlags
	{
		xtpFlagAlignTop = 1,
		xtpFlagAlignBottom = 2,
		xtpFlagAlignLeft = 4,
		xtpFlagAlignRight = 8,
		xtpFlagAlignAny = 15,
		xtpFlagFloating = 16,
		xtpFlagHideWrap = 32,
		xtpFlagStretched = 64,
		xtpFlagStretchedShared = 1048576
	}
	[Guid("1348923A-5DA5-48E6-AA90-433DF9926E69")]
	public enum XTPToolTipIcon
	{
		xtpToolTipIconNone = 0,
		xtpToolTipIconInfo = 1,
		xtpToolTipIconWarning = 2,
		xtpToolTipIconError = 3
	}
	[Guid("1238923A-5DA5-48E6-AA90-433DF9926E69")]
	public enum XTPToolTipStyle
	{
		xtpToolTipStandard = 0,
		xtpToolTipBalloon = 1,
		xtpToolTipOffice = 2,
		xtpToolTipRTF = 3,
		xtpToolTipLuna = 4,
		xtpToolTipResource = 5,
		xtpToolTipHTML = 6,
		xtpToolTipMarkup = 7,
		xtpToolTipOffice2013 = 8
	}
	/// <summary>
	/// These names and values match the Win32 TrackPopupMenu flags and combine as bits, e.g.
	/// TPM_RETURNCMD | TPM_RIGHTBUTTON = 258.
	/// </summary>
	[Guid("BACDAA3A-5DA5-48E6-AA90-433DF9926E69")]
	public enum XTPTrackPopupFlags
	{
		TPM_RETURNCMD = 256,
		TPM_RIGHTBUTTON = 2,
		TPM_RIGHTALIGN = 8,
		TPM_RECURSE = 1
	}
	/// <summary>
	/// The values skip 10 and 11, jumping from xtpThemeVisualStudio2010 at 9 to xtpThemeOffice2013
	/// at 12.
	/// </summary>
	[Guid("BFAB566B-5DA5-48E6-AA90-854969926E69")]
	public enum XTPVisualTheme
	{
		xtpThemeOffice2000 = 0,
		xtpThemeOfficeXP = 1,
		xtpThemeOffice2003 = 2,
		xtpThemeNativeWinXP = 3,
		xtpThemeWhidbey = 4,
		xtpThemeResource = 5,
		xtpThemeRibbon = 6,
		xtpThemeVisualStudio2008 = 7,
		xtpThemeVisualStudio6 = 8,
		xtpThemeVisualStudio2010 = 9,
		xtpThemeOffice2013 = 12,
		xtpThemeVisualStudio2012 = 13,
		xtpThemeVisualStudio2012Light = 14,
		xtpThemeVisualStudio2012Dark = 15
	}
	/// <summary>
	/// Bits 1, 2, 4, 16 and 32 come with two presets: xtpWorkspaceHideAll 3 = 1 | 2, and
	/// xtpWorkspaceHideArrowsAlways 9 = xtpWorkspaceHideArrows | 8, where 8 has no name of its own.
	/// </summary>
	[Guid("BBCAAA3A-5DA5-48E6-AA90-433DF9926E69")]
	public enum XTPWorkspaceButtons
	{
		xtpWorkspaceHideArrows = 1,
		xtpWorkspaceHideClose = 2,
		xtpWorkspaceHideAll = 3,
		xtpWorkspaceShowActiveFiles = 4,
		xtpWorkspaceHideArrowsAlways = 9,
		xtpWorkspaceShowCloseTab = 16,
		xtpWorkspaceShowCloseSelectedTab = 32
	}
	/// <summary>
	/// These IDs run consecutively from 9155 to 9158; the next number, 9159, is
	/// XTP_ID_WORKSPACE_CANCEL in XTPCommandBarsSpecialCommands, so adding 9159 here would
	/// duplicate that ID.
	/// </summary>
	[Guid("111D4331-A3F1-440B-A8BB-2C4FC8DE131A")]
	public enum XTPWorkspaceCommand
	{
		XTP_ID_WORKSPACE_MOVEPREVIOUS = 9155,
		XTP_ID_WORKSPACE_MOVENEXT = 9156,
		XTP_ID_WORKSPACE_NEWHORIZONTAL = 9157,
		XTP_ID_WORKSPACE_NEWVERTICAL = 9158
	}
	[Guid("567AAA3A-5DA5-48E6-AA90-433DF9926E69")]
	public enum XTPWorkspaceNewTabPosition
	{
		xtpWorkspaceNewTabRightMost = 0,
		xtpWorkspaceNewTabLeftMost = 1,
		xtpWorkspaceNewTabNextToActive = 2
	}
}
