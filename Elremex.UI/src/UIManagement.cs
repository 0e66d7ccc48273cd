/*
 * A singleton that shows one named view at a time inside a host control. Views are registered
 * under names and then shown by name or by object. showForm clears the host and adds the chosen
 * view. showFormAndCallBack instead hides the current view and adds the new one next to it. Both
 * call onHide on the outgoing view and onShow on the incoming one. init must set the host first,
 * or nothing is shown. Calls from other threads are marshalled to the host's thread.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Elremex.UI
{
    /// <summary>
    /// 主ui框架 管理类 自动加载显示及管理子ui
    /// </summary>
    public class UIManagement
    {
        /// <summary>
        /// The only instance; the constructor is private.
        /// </summary>
        public static readonly UIManagement Instance = new UIManagement();

        private Control mainForm;

        /// <summary>
        /// Registry of views by name; it is public, so entries can also be changed without
        /// register.
        /// </summary>
        public Dictionary<string, IForm> forms = new Dictionary<string, IForm>();

        /// <summary>
        /// The view shown last; it is used to skip re-showing the same name and to call onHide when
        /// switching.
        /// </summary>
        public BaseUserControl currentForm
        {
            get;
            private set;
        }

        private UIManagement()
        {
        }

        /// <summary>
        /// 初始化方法
        /// </summary>
        /// <param name="owner">父窗体</param>
        public void init(Control owner)
        {
            this.mainForm = owner;
        }

        /// <summary>
        /// 注册UI
        /// </summary>
        /// <param name="name">注册名</param>
        /// <param name="form">UI对象</param>
        public void register(string name, BaseUserControl form)
        {
            // Blank names or null views are ignored without error.
            if (string.IsNullOrWhiteSpace(name) || form == null)
            {
                return;
            }
            // Duplicate names are ignored: the first registration wins, and the second object is
            // neither stored nor renamed.
            if (!this.forms.ContainsKey(name))
            {
                this.forms.Add(name, form);
                // Name is filled only when blank, but UIName is always set to the registration
                // key, which the show methods compare.
                if (string.IsNullOrWhiteSpace(form.Name))
                {
                    form.Name = name;
                }
                form.UIName = name;
            }
        }

        /// <summary>
        /// 获取UI对象
        /// </summary>
        /// <typeparam name="T">UI类</typeparam>
        /// <param name="name">UI名</param>
        /// <returns>UI对象</returns>
        public T getForm<T>(string name) where T : IForm
        {
            if (!string.IsNullOrWhiteSpace(name) && this.forms.ContainsKey(name))
            {
                // The cast throws InvalidCastException when the stored view is not a T.
                return (T)this.forms[name];
            }
            // A blank or unknown name gives default(T), which is null for reference types.
            return default(T);
        }

        /// <summary>
        /// 获取UI对象
        /// </summary>
        /// <param name="name">UI名</param>
        /// <returns>UI对象</returns>
        public IForm getForm(string name)
        {
            if (!string.IsNullOrWhiteSpace(name) && this.forms.ContainsKey(name))
            {
                return this.forms[name];
            }
            return null;
        }

        /// <summary>
        /// 显示UI
        /// </summary>
        /// <param name="form">UI对象</param>
        public void showForm(IForm form)
        {
            if (form == null)
            {
                return;
            }
            // Only BaseUserControl instances can be shown; other IForm objects fall through and
            // nothing happens.
            var uc = form as BaseUserControl;
            if (this.mainForm != null && uc != null)
            {
                if (this.mainForm.InvokeRequired)
                {
                    // Re-enters on the host's thread; Invoke blocks the caller until the switch
                    // completes.
                    this.mainForm.Invoke(new Action<IForm>((s) => { showForm(s); }), form);
                    return;
                }
                if (this.currentForm != null)
                {
                    // Showing the view that is already current does nothing, and neither onHide
                    // nor onShow is called.
                    if (this.currentForm.UIName.Equals(uc.UIName))
                    {
                        return;
                    }
                    this.currentForm.onHide();
                }
                // Removes every child of the host, including views kept by showFormAndCallBack;
                // removed controls are not disposed.
                this.mainForm.Controls.Clear();
                this.currentForm = uc;
                // Only views marked max are docked to fill the host; others keep their own size
                // and position.
                if (uc.max)
                {
                    uc.Dock = DockStyle.Fill;
                }
                uc.Visible = true;
                this.mainForm.Controls.Add(uc);
                // Making the view the active control moves keyboard focus into it.
                if (this.mainForm is IContainerControl)
                {
                    (this.mainForm as IContainerControl).ActiveControl = uc;
                }
                this.currentForm.onShow();
            }
        }

        /// <summary>
        /// 显示UI
        /// </summary>
        /// <param name="name">UI名</param>
        public void showForm(string name)
        {
            showForm(this.getForm(name));
        }

        /// <summary>
        /// 显示UI
        /// </summary>
        /// <param name="form">UI对象</param>
        public void showFormAndCallBack(IForm form)
        {
            if (form == null)
            {
                return;
            }
            var uc = form as BaseUserControl;
            if (this.mainForm != null && uc != null)
            {
                if (this.mainForm.InvokeRequired)
                {
                    this.mainForm.Invoke(new Action<IForm>((s) => { showFormAndCallBack(s); }), form);
                    return;
                }
                if (this.currentForm != null)
                {
                    if (this.currentForm.UIName.Equals(uc.UIName))
                    {
                        return;
                    }
                    this.currentForm.onHide();
                }
                // Hides the view being left instead of removing it, so it stays loaded with its
                // state.
                if (this.currentForm != null)
                {
                    // The old view stays a child of the host, so later calls add views alongside
                    // it rather than replacing it.
                    this.currentForm.Visible = false;
                }
                this.currentForm = uc;
                if (uc.max)
                {
                    uc.Dock = DockStyle.Fill;
                }
                uc.Visible = true;
                this.mainForm.Controls.Add(uc);
                if (this.mainForm is IContainerControl)
                {
                    (this.mainForm as IContainerControl).ActiveControl = uc;
                }

                this.currentForm.onShow();
            }
        }

        /// <summary>
        /// 显示UI并保持当前UI不卸载
        /// </summary>
        /// <param name="name">UI名</param>
        public void showFormAlandCallBack(string name)
        {
            // An unknown name resolves to null, so the call does nothing.
            showFormAndCallBack(this.getForm(name));
        }
    }
}
