namespace XtremeCommandBars
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>コマンド バー コントロールを表します。</summary>
    [ComImport]
    [Guid("79968A35-789A-40d9-B564-7577da549319")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface CommandBarProgress
    {
        /// <summary>
        /// コントロールの「Checked」状態を取得および設定します。
        /// </summary>
        [DispId(14)]
        bool Checked { [DispId(14), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(14), MethodImpl(MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// コントロールが前にある水平スプリッターバーを表示するかどうかを示す値を取得および設定します。
        /// </summary>
        [DispId(3)]
        bool BeginGroup { [DispId(3), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(3), MethodImpl(MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// コントロールのタイトルを取得、設定します。
        /// </summary>
        [DispId(4)]
        string Caption { [DispId(4), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(4), MethodImpl(MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// Toolbar カスタマイズダイアログで使用される説明のテキストを取得、設定します。
        /// </summary>
        [DispId(5)]
        string DescriptionText { [DispId(5), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(5), MethodImpl(MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// コントロールの ID を取得、設定します。
        /// </summary>
        [DispId(6)]
        int Id { [DispId(6), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(6), MethodImpl(MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// このコントロールによって使用されるパラメータ情報を含む値を取得、設定します。
        /// </summary>
        [DispId(8)]
        string Parameter { [DispId(8), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(8), MethodImpl(MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// 標準のショートカットテキストを取得、設定します。
        /// </summary>
        /// <remarks>
        /// <para>Xtreme ToolkitPro ライブラリで標準のショートカットを表示します。<see cref="CommandBarProgress.CustomShortcutText" /> プロパティはオーバーライドに使用できます。</para>
        /// </remarks>
        [DispId(9)]
        string ShortcutText { [DispId(9), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(9), MethodImpl(MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// カスタムのショートカットテキストを取得、設定します。
        /// </summary>
        /// <remarks>
        /// <para>もしこのプロパティがブランクなら、<see cref="CommandBarProgress.ShortcutText" /> プロパティに基づいて表示されます。</para>
        /// </remarks>
        [DispId(90)]
        string CustomShortcutText { [DispId(90), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(90), MethodImpl(MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// コントロールも表示するツールチップを取得、設定します。
        /// </summary>
        [DispId(10)]
        string TooltipText { [DispId(10), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(10), MethodImpl(MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// コントロールの可視性を示す値を取得、設定します。
        /// </summary>
        [DispId(12)]
        bool Visible { [DispId(12), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(12), MethodImpl(MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// コントロールが有効かどうかを示す値を取得、設定します。
        /// </summary>
        [DispId(13)]
        bool Enabled { [DispId(13), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(13), MethodImpl(MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// コントロールに表示されたアイコンの ID を取得、設定します。
        /// </summary>
        [DispId(15)]
        int IconId { [DispId(15), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(15), MethodImpl(MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// コントロールをデフォルトのアイテムにするかどうかを示す値を取得、設定します。
        /// </summary>
        [DispId(17)]
        bool DefaultItem { [DispId(17), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(17), MethodImpl(MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// コントロールのフラグを取得、設定します。
        /// </summary>
        [DispId(18)]
        XTPControlFlags Flags { [DispId(18), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(18), MethodImpl(MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// 文字列としてコントロールカテゴリを取得、設定します。
        /// </summary>
        [DispId(19)]
        string Category { [DispId(19), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(19), MethodImpl(MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// コントロールの隠しフラグを取得、設定します。
        /// </summary>
        [DispId(23)]
        XTPControlHideFlags HideFlags { [DispId(23), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(23), MethodImpl(MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// クリック時にポップアップサブメニューを閉じるかどうかを示す値を取得、設定します。
        /// </summary>
        [DispId(24)]
        bool CloseSubMenuOnClick { [DispId(24), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(24), MethodImpl(MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// ユーザーがコントロールをクリックした時に起こるアクションを取得、設定します。
        /// </summary>
        [DispId(29)]
        CommandBarAction Action { [DispId(29), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(29), MethodImpl(MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// ボタンが押された時に実行される間隔を取得、設定します。
        /// </summary>
        /// <remarks><para>ボタンは Tick イベントが発生した時に継続的に実行されます。</para></remarks>
        [DispId(30)]
        int ExecuteOnPressInterval { [DispId(30), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(30), MethodImpl(MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// コントロールの幅を取得、設定します。
        /// </summary>
        [DispId(31)]
        int Width { [DispId(31), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(31), MethodImpl(MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// コントロールの高さを取得、設定します。
        /// </summary>
        [DispId(32)]
        int Height { [DispId(32), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(32), MethodImpl(MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// ボタンのスタイルを取得、設定します。
        /// </summary>
        [DispId(28)]
        XTPButtonStyle Style { [DispId(28), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(28), MethodImpl(MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// ツールチップが操作および変更する Toolbar ボタンのキーボードヒントを返します。
        /// </summary>
        [DispId(36)]
        string KeyboardTip { [DispId(36), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(36), MethodImpl(MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// プログレスバーの現在の値を設定または取得します。
        /// </summary>
        [DispId(200)]
        int Pos { [DispId(200), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(200), MethodImpl(MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// プログレスバーの最小値を設定または取得します。
        /// </summary>
        [DispId(201)]
        int Min { [DispId(201), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(201), MethodImpl(MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// プログレスバーの最大値を設定または取得します。
        /// </summary>
        [DispId(202)]
        int Max { [DispId(202), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(202), MethodImpl(MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// コントロールのコレクションを取得します。
        /// </summary>
        [DispId(1)]
        CommandBarControls Controls { [DispId(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        /// <summary>
        /// 親のコマンド バーを取得します。
        /// </summary>
        [DispId(2)]
        CommandBar Parent { [DispId(2), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        /// <summary>
        /// コントロールのインデックスを取得します。
        /// </summary>
        [DispId(7)]
        int Index { [DispId(7), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// コントロールの種類を取得します。
        /// </summary>
        [DispId(11)]
        XTPControlType Type { [DispId(11), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// コントロールを削除します。
        /// </summary>
        [DispId(16), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Delete();

        /// <summary>
        /// コントロールを指定したコマンド バーへコピーします。
        /// </summary>
        [DispId(20), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CommandBarControl Copy([MarshalAs(UnmanagedType.Interface)] CommandBar Bar, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Before);

        /// <summary>
        /// コントロールにフォーカスを設定します。
        /// </summary>
        [DispId(21), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetFocus();

        /// <summary>
        /// コントロールを実行します。
        /// </summary>
        [DispId(22), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Execute();

        /// <summary>
        /// コントロールの外接矩形を取得します。
        /// </summary>
        [DispId(25), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void GetRect(out int Left, out int Top, out int Right, out int Bottom);

        /// <summary>
        /// コントロールが属するリボン グループを取得します。
        /// </summary>
        [DispId(26)]
        RibbonGroup RibbonGroup { [DispId(26), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        /// <summary>
        /// コントロールをリセットします。
        /// </summary>
        [DispId(27), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Reset();

        /// <summary>
        /// コントロールの上端の位置を取得します。
        /// </summary>
        [DispId(33)]
        int Top { [DispId(33), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// コントロールの左端の位置を取得します。
        /// </summary>
        [DispId(34)]
        int Left { [DispId(34), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// コントロールを複製します。
        /// </summary>
        [DispId(35), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CommandBarControl Clone([In, Optional, MarshalAs(UnmanagedType.Struct)] object Recursive);

        /// <summary>
        /// アイコンのサイズを設定します。
        /// </summary>
        [DispId(37), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetIconSize([In] int cx, [In] int cy);
    }
}
