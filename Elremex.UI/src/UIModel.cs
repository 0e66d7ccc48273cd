/*
 * Shared UI declarations: two callback delegate types, the IForm show and hide contract for
 * screens, and UIConfigType, whose values each carry a Description attribute.
 */
using System.Windows.Forms;
using System.ComponentModel;

namespace Elremex.UI
{
      //回调
    internal delegate void Callback<T>(T t);

    /// <summary>
    /// The two input types are contravariant and the result covariant, so a method with wider
    /// parameter types or a narrower return type can be assigned.
    /// </summary>
    public delegate TResult SysaniaBaseCallBack<in TParams1, in Tparams2, out TResult>(TParams1 obj1, Tparams2 obj2);

    /// <summary>
    /// UI界面必须实现这些接口
    /// </summary>
    public interface IForm
    {
        /// <summary>
        /// 界面显示时做的事情
        /// </summary>
        void onShow();

        /// <summary>
        /// 界面隐藏时做的事情
        /// </summary>
        void onHide();
    }

    /// <summary>
    /// UI界面配置类
    /// </summary>
    public enum UIConfigType
    {
        /// <summary>
        /// Its Description is defaultSkin rather than its resolution text, unlike the other three
        /// values.
        /// </summary>
        [Description("defaultSkin")]
        R1280_1024,
        [Description("1920_1080")]
        R1920_1080,
        [Description("1280_1024_C")]
        R1280_1024_C,

        [Description("1920_1080_C")]
        R1920_1080_C
    }
}
