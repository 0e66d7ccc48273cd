/*
 * Abstract flat button that turns off the system hover and press tint. After normal Click handling
 * it runs an optional Command delegate, and Selectable decides whether it can take focus.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Elremex.UI
{
    /// <summary>
    /// 基础按钮，可选中的按钮，继承的类可参照  ExButton
    /// </summary>
    public abstract class BaseButton : Button
    {
        public BaseButton()
            : base()
        {
            // These colours apply only while FlatStyle is Flat, and transparent values stop the
            // system tinting on hover and press.
            FlatAppearance.BorderSize = 0;
            FlatAppearance.MouseOverBackColor = Color.Transparent;
            FlatAppearance.MouseDownBackColor = Color.Transparent;
        }

        /// <summary>
        /// 触发单击事件时执行。
        /// </summary>
        /// <param name="e">事件参数</param>
        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            // Command runs after base.OnClick, so Click event handlers fire first, and a subclass
            // returning false from autoInvokeCommand keeps the delegate from running at all.
            if (Command != null && autoInvokeCommand)
            {
                Command();
            }
        }

        /// <summary>
        /// 是否自动触发Command
        /// </summary>
        protected virtual bool autoInvokeCommand
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// 执行方法
        /// </summary>
        [Browsable(true)]
        public Action Command { get; set; }

        private bool _Selectable = true;

        /// <summary>
        /// 是否可选中
        /// </summary>
        [Browsable(true)]
        [System.ComponentModel.Description("就否可选中")]
        public bool Selectable
        {
            get { return _Selectable; }
            set
            {
                _Selectable = value;
                SetStyle(ControlStyles.Selectable, value);
            }
        }
    }
 }
