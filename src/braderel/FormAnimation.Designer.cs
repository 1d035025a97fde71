using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace braderel
{
    public partial class AnimationForm
    {
        // user32 AnimateWindow のフラグ
        private const int AW_HOR_POSITIVE = 0x00000001;
        private const int AW_HOR_NEGATIVE = 0x00000002;
        private const int AW_VER_POSITIVE = 0x00000004;
        private const int AW_VER_NEGATIVE = 0x00000008;
        private const int AW_CENTER = 0x00000010;
        private const int AW_HIDE = 0x00010000;
        private const int AW_ACTIVATE = 0x00020000;
        private const int AW_SLIDE = 0x00040000;
        private const int AW_BLEND = 0x00080000;

        // FormAnimationStyle 順 (None, Roll, Slide, Blend)
        private static readonly int[] c_styleFlags = { 0, 0, AW_SLIDE, AW_BLEND };
        // FormAnimationDirection 順 (None, Center, LeftToRight, RightToLeft, TopToBottom, BottomToTop, 斜め4方向)
        private static readonly int[] c_dirFlags = {
            0, AW_CENTER, AW_HOR_POSITIVE, AW_HOR_NEGATIVE, AW_VER_POSITIVE, AW_VER_NEGATIVE,
            AW_HOR_POSITIVE | AW_VER_POSITIVE, AW_HOR_POSITIVE | AW_VER_NEGATIVE,
            AW_HOR_NEGATIVE | AW_VER_POSITIVE, AW_HOR_NEGATIVE | AW_VER_NEGATIVE
        };

        [DllImport("user32.dll")]
        private static extern bool AnimateWindow(IntPtr hWnd, int dwTime, int dwFlags);

        /// <summary>
        /// 表示アニメーション
        /// </summary>
        public FormAnimationStyle ShowAnimationStyle { get; set; }
        public FormAnimationDirection ShowAnimationDirection { get; set; }
        public int ShowAnimationSpeedMSec { get; set; }

        /// <summary>
        /// 非表示アニメーション
        /// </summary>
        public FormAnimationStyle HideAnimationStyle { get; set; }
        public FormAnimationDirection HideAnimationDirection { get; set; }
        public int HideAnimationSpeedMSec { get; set; }

        // 表示アニメーション (Load 時)
        private void Animation()
        {
            if (ShowAnimationStyle != FormAnimationStyle.None)
            {
                AnimateWindow(Handle, ShowAnimationSpeedMSec,
                    c_styleFlags[(int)ShowAnimationStyle] | c_dirFlags[(int)ShowAnimationDirection] | AW_ACTIVATE);
            }
        }

        // 非表示アニメーション (Hide、Close 時)
        protected override void SetVisibleCore(bool value)
        {
            if (!value && Visible && IsHandleCreated && HideAnimationStyle != FormAnimationStyle.None)
            {
                AnimateWindow(Handle, HideAnimationSpeedMSec,
                    c_styleFlags[(int)HideAnimationStyle] | c_dirFlags[(int)HideAnimationDirection] | AW_HIDE);
            }
            base.SetVisibleCore(value);
        }

        private void InitializeComponent()
        {
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Text = "AnimationForm";
        }
    }
}
