using System;
using System.Windows.Forms;
using System.Security.Permissions;
using System.Security.Principal;

namespace braderel
{
    /// <summary>
    /// フォームアニメーションスタイル
    /// </summary>
    public enum FormAnimationStyle
    {
        /// <summary>
        /// なし
        /// </summary>
        None = 0,
        /// <summary>
        /// ロール
        /// </summary>
        Roll = 1,
        /// <summary>
        /// スライド
        /// </summary>
        Slide = 2,
        /// <summary>
        /// ブレンド(フェード)
        /// </summary>
        Blend = 3,
    }

    /// <summary>
    /// フォームアニメーション方向
    /// </summary>
    public enum FormAnimationDirection
    {
        /// <summary>
        /// なし
        /// </summary>
        None = 0,
        /// <summary>
        /// 中央から
        /// </summary>
        Center = 1,
        /// <summary>
        /// 左から右に
        /// </summary>
        LeftToRight = 2,
        /// <summary>
        /// 右から左に
        /// </summary>
        RightToLeft = 3,
        /// <summary>
        /// 上から下に
        /// </summary>
        TopToBottom = 4,
        /// <summary>
        /// 下から上に
        /// </summary>
        BottomToTop = 5,
        /// <summary>
        /// 左上から右下に
        /// </summary>
        LeftTopToRightBottom = 6,
        /// <summary>
        /// 左下から右上に
        /// </summary>
        LeftBottomToRightTop = 7,
        /// <summary>
        /// 右上から左下に
        /// </summary>
        RightTopToLeftBottom = 8,
        /// <summary>
        /// 右下から左上に
        /// </summary>
        RightBottomToTopLeft = 9
    }


    public partial class AnimationForm : Form
    {
        public AnimationForm()
        {
            // This stays first so the designer's controls exist before OnLoad or any caller uses
            // them.
            this.InitializeComponent();
        }

        protected override void OnClosed(EventArgs e)
        {
            // Calling the base keeps the Closed handlers running.
            base.OnClosed(e);
        }

        /// <summary>
        /// Load is raised once per form, before it is first shown, so the animation plays only on
        /// the first showing.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // This runs after base.OnLoad, so any change the Load handlers make to the form is
            // already in place when the animation starts.
            Animation();
        }

    }
}
