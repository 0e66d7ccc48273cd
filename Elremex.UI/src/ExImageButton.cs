/*
 * A ButtonImageWithText that sets Selectable to false when constructed and adds nothing else.
 */
namespace Elremex.UI
{
    /// <summary>
    /// 三种状态背景图片的按钮，不获取焦点，以免按键发送到按钮本身
    /// </summary>
    public class ExImageButton : ButtonImageWithText
    {
        public ExImageButton()
            : base()
        {
            Selectable = false;
        }
    }
}
