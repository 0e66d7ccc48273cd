/*
 * Builds a plain DataGridView and applies only the base layout: back color, but no font, fore
 * color or image.
 */
using System;
using System.Windows.Forms;

namespace Elremex.UI.CustomModel
{
    [Serializable]
    public class DataGridViewInfo : ControlInfo
    {
        public override Control createController()
        {
            DataGridView grid = new DataGridView();
            getLayout(grid);
            return grid;
        }
    }
}
