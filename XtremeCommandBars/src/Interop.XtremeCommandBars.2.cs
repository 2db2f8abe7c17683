namespace XtremeCommandBars
{
	using System.Runtime.InteropServices;
	using System;
	
	/// <summary>
	/// <p> Represents the CommandBarSlider object.</p>
	/// </summary>
	[Guid("71568A35-789A-40D9-B564-7577DA549319")]
	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[ComImport]
	public interface CommandBarSlider
	{
		/// <summary>
		/// <p> Retrieves or sets a Boolean value representing the checked state of the command bar control.</p>
		/// </summary>
		/// <returns>Returns a Boolean value.</returns>
		[DispId(14)]
		bool Checked
		{
			[DispId(14)]
			get;
			[DispId(14)]
			set;
		}

		/// <summary>
		/// <p> Retrieves or sets a Boolean value representing the command bar control whose group state is beginning.</p>
		/// </summary>
		/// <returns>Returns a Boolean value.</returns>
		[DispId(3)]
		bool BeginGroup
		{
			[DispId(3)]
			get;
			[DispId(3)]
			set;
		}

		/// <summary>
		/// <p> Retrieves or sets the caption or text of the specified command bar control.</p>
		/// </summary>
		/// <returns>Returns a string value.</returns>
		[DispId(4)]
		string Caption
		{
			[DispId(4)]
			get;
			[DispId(4)]
			set;
		}

		/// <summary>
		/// <p> Retrieves or sets the description text of the specified command bar control.</p>
		/// </summary>
		/// <returns>Returns a string value.</returns>
		[DispId(5)]
		string DescriptionText
		{
			[DispId(5)]
			get;
			[DispId(5)]
			set;
		}

		/// <summary>
		/// <p> Retrieves or sets the identifier of the command bar control.</p>
		/// </summary>
		/// <returns>Returns an integer value</returns>
		[DispId(6)]
		int Id
		{
			[DispId(6)]
			get;
			[DispId(6)]
			set;
		}

		/// <summary>
		/// <p> Retrieves or sets a string value representing the optional parameter of the command bar control.</p>
		/// </summary>
		/// <returns>Returns a string value</returns>
		[DispId(8)]
		string Parameter
		{
			[DispId(8)]
			get;
			[DispId(8)]
			set;
		}

		/// <summary>
		/// <p> Retrieves or sets a string representing the shortcut text of the command bar control.</p>
		/// </summary>
		/// <returns>Returns a string value.</returns>
		[DispId(9)]
		string ShortcutText
		{
			[DispId(9)]
			get;
			[DispId(9)]
			set;
		}

		/// <summary>
		/// <p> Retrieves or sets a string representing the custom shortcut text of the command bar control.</p>
		/// </summary>
		/// <returns>Returns a string value.</returns>
		[DispId(90)]
		string CustomShortcutText
		{
			[DispId(90)]
			get;
			[DispId(90)]
			set;
		}

		/// <summary>
		/// <p> Retrieves or sets a string representing the tooltip text of the command bar control.</p>
		/// </summary>
		/// <returns>Returns a string value.</returns>
		[DispId(10)]
		string TooltipText
		{
			[DispId(10)]
			get;
			[DispId(10)]
			set;
		}

		/// <summary>
		/// <p> Retrieves or sets a Boolean value representing the visibility of the command bar control.</p>
		/// </summary>
		/// <returns>Returns a Boolean value.</returns>
		[DispId(12)]
		bool Visible
		{
			[DispId(12)]
			get;
			[DispId(12)]
			set;
		}

		/// <summary>
		/// <p> Retrieves or sets a Boolean value representing the enabled state of the command bar control.</p>
		/// </summary>
		/// <returns>Returns a Boolean value.</returns>
		[DispId(13)]
		bool Enabled
		{
			[DispId(13)]
			get;
			[DispId(13)]
			set;
		}

		/// <summary>
		/// <p> Retrieves or sets an integer representing the index of the icon.</p>
		/// </summary>
		/// <returns>Returns an integer value.</returns>
		[DispId(15)]
		int IconId
		{
			[DispId(15)]
			get;
			[DispId(15)]
			set;
		}

		/// <summary>
		/// <p> Retrieves or sets a Boolean value representing the default state of the command bar control.</p>
		/// </summary>
		/// <returns>Returns a Boolean value.</returns>
		[DispId(17)]
		bool DefaultItem
		{
			[DispId(17)]
			get;
			[DispId(17)]
			set;
		}

		/// <summary>
		/// <p> Retrieves or sets a XTPControlFlags that represent flags.</p>
		/// </summary>
		/// <returns>Returns a XTPControlFlags value.</returns>
		[DispId(18)]
		XTPControlFlags Flags
		{
			[DispId(18)]
			get;
			[DispId(18)]
			set;
		}

		/// <summary>
		/// <p> Retrieves or sets a string representing the command bar category.</p>
		/// </summary>
		/// <returns>Returns a string value.</returns>
		[DispId(19)]
		string Category
		{
			[DispId(19)]
			get;
			[DispId(19)]
			set;
		}

		/// <summary>
		/// <p> Retrieves or sets a XTPControlHideFlags that specifies how control is hidden.</p>
		/// </summary>
		/// <returns>Returns a XTPControlHideFlags value.</returns>
		[DispId(23)]
		XTPControlHideFlags HideFlags
		{
			[DispId(23)]
			get;
			[DispId(23)]
			set;
		}

		/// <summary>
		/// <p> Retrieves or sets a Boolean value enabling the popup window to close when the command bar control is clicked.</p>
		/// </summary>
		/// <returns>Returns a Boolean value.</returns>
		[DispId(24)]
		bool CloseSubMenuOnClick
		{
			[DispId(24)]
			get;
			[DispId(24)]
			set;
		}

		/// <summary>
		/// <p> Retrieves or sets a CommandBarAction value representing a command link action of the control.</p>
		/// </summary>
		/// <returns>Returns a CommandBarAction value.</returns>
		[DispId(29)]
		CommandBarAction Action
		{
			[DispId(29)]
			get;
			[DispId(29)]
			set;
		}

		/// <summary>
		/// <p> Retrieves or sets the command bar control execute interval time.</p>
		/// </summary>
		/// <returns>Returns an integer value.</returns>
		[DispId(30)]
		int ExecuteOnPressInterval
		{
			[DispId(30)]
			get;
			[DispId(30)]
			set;
		}

		/// <summary>
		/// <p> Retrieves or sets the width of the command bar control.</p>
		/// </summary>
		/// <returns>Returns an integer value.</returns>
		[DispId(31)]
		int Width
		{
			[DispId(31)]
			get;
			[DispId(31)]
			set;
		}

		/// <summary>
		/// <p> Retrieves or sets the height of the command bar control.</p>
		/// </summary>
		/// <returns>Returns an integer value.</returns>
		[DispId(32)]
		int Height
		{
			[DispId(32)]
			get;
			[DispId(32)]
			set;
		}

		/// <summary>
		/// <p> Retrieves or sets a XTPButtonStyle constant representing the style of the command bar control.</p>
		/// </summary>
		/// <returns>Returns a XTPButtonStyle value</returns>
		[DispId(28)]
		XTPButtonStyle Style
		{
			[DispId(28)]
			get;
			[DispId(28)]
			set;
		}

		/// <summary>
		/// <p> Retrieves or sets a string representing the keyboard tip text. Keyboard tips will be displayed
		/// when an user hits the shortcut key.</p>
		/// </summary>
		/// <returns>Returns a string value.</returns>
		[DispId(36)]
		string KeyboardTip
		{
			[DispId(36)]
			get;
			[DispId(36)]
			set;
		}

		/// <summary>
		/// <p> Retrieves or sets the current position of the slider's thumb.</p>
		/// </summary>
		/// <returns>Returns an integer value.</returns>
		[DispId(200)]
		int Pos
		{
			[DispId(200)]
			get;
			[DispId(200)]
			set;
		}

		/// <summary>
		/// <p> Retrieves or sets the minimum position of the slider's thumb.</p>
		/// </summary>
		/// <returns>Returns an integer value.</returns>
		[DispId(201)]
		int Min
		{
			[DispId(201)]
			get;
			[DispId(201)]
			set;
		}

		/// <summary>
		/// <p> Retrieves or sets the maximum position of the slider's thumb.</p>
		/// </summary>
		/// <returns>Returns an integer value.</returns>
		[DispId(202)]
		int Max
		{
			[DispId(202)]
			get;
			[DispId(202)]
			set;
		}

		/// <summary>
		/// <p> Retrieves a reference to the Controls collection object.</p>
		/// </summary>
		/// <returns>Returns a reference to the Controls collection object.</returns>
		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(1)]
		CommandBarControls Controls
		{
			[DispId(1)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// <p> Retrieves a reference to the CommandBar object.</p>
		/// </summary>
		/// <returns>Returns a reference to the CommandBar object.</returns>
		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(2)]
		CommandBar Parent
		{
			[DispId(2)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// <p> Retrieves an integer representing the index of the command bar control.</p>
		/// </summary>
		/// <returns>Returns an integer value</returns>
		[DispId(7)]
		int Index
		{
			[DispId(7)]
			get;
		}

		/// <summary>
		/// <p> Retrieves an enum representing the control type of the command bar control.</p>
		/// </summary>
		/// <returns>Returns a XTPControlType value.</returns>
		[DispId(11)]
		XTPControlType Type
		{
			[DispId(11)]
			get;
		}

		/// <summary>
		/// <p> Deletes the command bar control from the collection.</p>
		/// </summary>
		[DispId(16)]
		void Delete();

		/// <summary>
		/// <p> Copies the control.</p>
		/// </summary>
		/// <param name="Bar">A reference to a CommandBar object to which the control is being copied.</param>
		/// <param name="Before">A variant value representing the position before which the command bar control is copied.</param>
		/// <returns>Returns a reference to a CommandBarControl object.</returns>
		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(20)]
		CommandBarControl Copy([MarshalAs(UnmanagedType.Interface)] CommandBar Bar, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Before);

		/// <summary>
		/// <p> Sets the input focus to the control.</p>
		/// </summary>
		[DispId(21)]
		void SetFocus();

		/// <summary>
		/// <p> Executes the specified command bar action..</p>
		/// </summary>
		[DispId(22)]
		void Execute();

		/// <summary>
		/// <p>The GetRect method is called by the popup toolbar control to obtain the requested rectangle size.</p>
		/// </summary>
		/// <param name="Left">The left position of the control.</param>
		/// <param name="Top">The top position of the control.</param>
		/// <param name="Right">The right position of the control.</param>
		/// <param name="Bottom">The bottom position of the control</param>
		[DispId(25)]
		void GetRect(out int Left, out int Top, out int Right, out int Bottom);

		/// <summary>
		/// <p> Returns the associated <see cref="XtremeCommandBars.RibbonGroup"/> object.</p>
		/// </summary>
		/// <returns>Returns the associated RibbonGroup object.</returns>
		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(26)]
		RibbonGroup RibbonGroup
		{
			[DispId(26)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// <p>Resets the control to its default appearance and behavior.</p>
		/// </summary>
		[DispId(27)]
		void Reset();

		/// <summary>
		/// <p> Retrieves an integer value returning access to the Top coordinate of the command bar control.</p>
		/// </summary>
		/// <returns>Returns an integer value</returns>
		[DispId(33)]
		int Top
		{
			[DispId(33)]
			get;
		}

		/// <summary>
		/// <p> Retrieves an integer value returning access to the Left coordinate of the command bar control.
		/// Returns an integer.</p>
		/// </summary>
		/// <returns>Returns an integer</returns>
		[DispId(34)]
		int Left
		{
			[DispId(34)]
			get;
		}

		/// <summary>
		/// <p> Creates a CommandBarControl object identical to the original. The new copy of the control is invisible until it is placed the end of the specified CommandBar.</p>
		/// </summary>
		/// <param name="Recursive">A boolean variable value.</param>
		/// <returns>Returns a reference to a CommandBarControl object.</returns>
		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(35)]
		CommandBarControl Clone([In, Optional, MarshalAs(UnmanagedType.Struct)] object Recursive);

		/// <summary>
		/// <p> Forces a button need to use custom icon size.</p>
		/// </summary>
		/// <param name="cx">A long integer value representing the number of pixels, in the horizontal axis, use for icon width.</param>
		/// <param name="cy">A long integer value representing the number of pixels, in the vertical axis, use for icon height.</param>
		[DispId(37)]
		void SetIconSize([In] int cx, [In] int cy);
	}
}
