/*
 * A BaseButton drawn in flat style, using its background image, stretched to the button's size, as
 * its picture.
 */
using System.Windows.Forms;

namespace Elremex.UI
{
    /// <summary>
    /// 图片按钮：图片为BackgroundImage，没有边框及移上、按下的填充
    /// </summary>
    public class ImageButton : BaseButton
    {
        public ImageButton()
            : base()
        {
            FlatStyle = FlatStyle.Flat;
            BackgroundImageLayout = ImageLayout.Stretch;
        }
    }
}
