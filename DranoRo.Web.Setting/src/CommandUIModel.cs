/*
 * Lets the user pick the command bound to one CustomButton. The constructor fills the drop-down
 * with CommandEnum members, preselects the button's current commandType, and only then sets
 * loaded. After that, each selection change writes the new command onto the button and saves it
 * through AppConfig. Clicks on the label, the combo box or the control itself all pass the button
 * to ClickAction.
 */
using DalsaVo;
using DranoRo.Web.Config;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace DranoRo.Web.Setting
{
    public partial class CommandUIModel : UserControl
    {
        List<EnumerationMember> list;
        CustomButton current;
        public CommandUIModel(CustomButton bt)
        {
            InitializeComponent();
            lbName.Text = $"{bt.name}：";
            current = bt;
            list = EnumToString.GetEnumList<CommandEnum>();
            this.cmdList.DataSource = list.ToArray();
            int index = 0;
            foreach (var item in list)
            {
                if ((CommandEnum)item.Value == this.current.commandType)
                    break;
                index++;
            }
            // If no member matches commandType, index ends equal to list.Count, fails this range
            // check, and the combo box keeps its default selection.
            if (index >= 0 && index < this.cmdList.Items.Count)
                this.cmdList.SelectedIndex = index;
            // Assigning DataSource and SelectedIndex above raises SelectedIndexChanged, so loaded
            // is set last to keep construction from saving the config.
            this.loaded = true;
        }
        bool loaded = false;
        public Action<CustomButton> ClickAction { get; set; }
        private void cmdList_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!loaded) return;
            EnumerationMember t = this.cmdList.SelectedItem as EnumerationMember;
            if (t != null)
            {
                current.commandType = (CommandEnum)t.Value;
                AppConfig.Instance.saveCommand();
            }
        }

        private void CommandUIModel_Click(object sender, EventArgs e)
        {
            // ClickAction must be assigned before the control is clicked.
            ClickAction.Invoke(current);
        }
    }
}
