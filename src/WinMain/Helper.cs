using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Resources;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DormeVan.Common;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;

namespace DormeVan.WinMain
{
    /// <summary>
    /// The client's shared helpers: grids, lookup combos bound to memoryDB, messages, values.
    /// </summary>
    public class Helper
    {
        private static readonly ResourceManager strings = new ResourceManager("DormeVan.WinMain.Strings", typeof(Helper).Assembly);

        /// <summary>
        /// A read-only list; the caption is the grid's Text (also the export file's default name).
        /// </summary>
        public static void InitUltraGrid(UltraGrid grid, string caption)
        {
            SetGrid(grid, caption, false);
        }

        /// <summary>
        /// A list whose rows are added, edited and deleted in place.
        /// </summary>
        public static void InitUltraGridWithEdit(UltraGrid grid, string caption)
        {
            SetGrid(grid, caption, true);
        }

        private static void SetGrid(UltraGrid grid, string caption, bool edit)
        {
            grid.Text = caption;
            grid.DisplayLayout.Override.AllowAddNew = edit ? AllowAddNew.TemplateOnBottom : AllowAddNew.No;
            grid.DisplayLayout.Override.AllowUpdate = edit ? DefaultableBoolean.True : DefaultableBoolean.False;
            grid.DisplayLayout.Override.AllowDelete = edit ? DefaultableBoolean.True : DefaultableBoolean.False;
        }

        /// <summary>
        /// Binds a combo to a memoryDB table's rows that pass the filter.
        /// </summary>
        public static void BindCombo(UltraCombo combo, string table, string filter, string valueMember, string displayMember)
        {
            DataTable source = frmMain.memoryDB.Tables[table];
            combo.DataSource = new DataView(source, filter, displayMember, DataViewRowState.CurrentRows);
            combo.ValueMember = valueMember;
            combo.DisplayMember = displayMember;
        }

        /// <summary>
        /// A code table (ID, DefCN, DefEN, DefBIG, Memo): the value is ID, DefCN is shown.
        /// </summary>
        public static void BindUCCode(UltraCombo combo, string codeTable)
        {
            BindCombo(combo, codeTable, "", "ID", "DefCN");
        }

        public static void BindUCBranch(UltraCombo combo)
        {
            BindCombo(combo, "Branch", "", "BranchID", "BranchShort");
        }

        /// <summary>
        /// The customers / partners whose flag column (e.g. IsCustomerCustoms) is set.
        /// </summary>
        public static void BindUCCoagent(UltraCombo combo, string flagColumn)
        {
            BindCombo(combo, "Coagent", flagColumn + " = true", "CoagentID", "CoagentShort");
        }

        /// <summary>
        /// True, with the message shown and the control focused, when the control holds no value.
        /// </summary>
        public static bool IsEmpty(Control control, string message)
        {
            if (control.Text.Trim() != "") return false;
            MsgInformation(message);
            control.Focus();
            return true;
        }

        public static string GetDBString(object value)
        {
            return GHelper.GetDBString(value);
        }

        public static bool GetDBBool(object value)
        {
            return value != null && value != DBNull.Value && Convert.ToBoolean(value);
        }

        /// <summary>
        /// The grid's settings: which columns show. Columns whose key is in fixedColumns are not offered.
        /// </summary>
        public static void DoUGSet(UltraGrid grid, Hashtable fixedColumns)
        {
            CheckedListBox list = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true };
            List<UltraGridColumn> columns = new List<UltraGridColumn>();
            foreach (UltraGridColumn column in grid.DisplayLayout.Bands[0].Columns)
            {
                if (fixedColumns.ContainsKey(column.Key)) continue;
                columns.Add(column);
                list.Items.Add(column.Header.Caption == "" ? column.Key : column.Header.Caption, !column.Hidden);
            }
            if (!ShowDialog("设置 - " + grid.Text, list, grid.FindForm())) return;
            for (int i = 0; i < columns.Count; i++) columns[i].Hidden = !list.GetItemChecked(i);
        }

        /// <summary>
        /// A dialog of the control with an OK button; true when it is closed with OK.
        /// </summary>
        internal static bool ShowDialog(string title, Control body, IWin32Window owner)
        {
            using (Form dialog = new Form())
            {
                Button ok = new Button { Text = "确定", Dock = DockStyle.Bottom, DialogResult = DialogResult.OK };
                dialog.Text = title;
                dialog.StartPosition = FormStartPosition.CenterParent;
                dialog.Controls.Add(body);
                dialog.Controls.Add(ok);
                dialog.AcceptButton = ok;
                if (body.Dock == DockStyle.Top) dialog.ClientSize = new System.Drawing.Size(320, body.Height + ok.Height);
                return dialog.ShowDialog(owner) == DialogResult.OK;
            }
        }

        /// <summary>
        /// The text of a string-table key (e.g. "Message.Save.OK"); any other text is its own.
        /// </summary>
        public static string GetResString(string key)
        {
            return strings.GetString(key) ?? key;
        }

        public static void MsgInformation(string message)
        {
            MessageBox.Show(GetResString(message), "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public static void MsgError(string message)
        {
            MessageBox.Show(GetResString(message), "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public static DialogResult MsgConfirm(string message)
        {
            return MessageBox.Show(GetResString(message), "确认", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        }

        /// <summary>
        /// The server's time.
        /// </summary>
        public static DateTime GetSysTime()
        {
            return WebServicesLayer.service.GetSysTime();
        }

        /// <summary>
        /// The DataSet as XML with its schema.
        /// </summary>
        public static string SerializeDataSet(DataSet data)
        {
            StringWriter writer = new StringWriter();
            data.WriteXml(writer, XmlWriteMode.WriteSchema);
            return writer.ToString();
        }

        /// <summary>
        /// The amount in Chinese capital numerals, e.g. 300.50 gives 叁佰元伍角, 1004 gives 壹仟零肆元整.
        /// </summary>
        public static string ToUpper(decimal amount)
        {
            const string digits = "零壹贰叁肆伍陆柒捌玖";
            string units = "仟佰拾万仟佰拾亿仟佰拾万仟佰拾元角分";
            string number = ((long)Math.Round(Math.Abs(amount) * 100, MidpointRounding.AwayFromZero)).ToString();
            units = units.Substring(units.Length - number.Length);
            StringBuilder text = new StringBuilder();
            for (int i = 0; i < number.Length; i++) text.Append(digits[number[i] - '0']).Append(units[i]);
            string result = Regex.Replace(text.ToString(), "零[仟佰拾角分]", "零");
            result = Regex.Replace(result, "零+", "零");
            result = Regex.Replace(result, "零([亿万元])", "$1").Replace("亿万", "亿").TrimEnd('零');
            if (result.StartsWith("元")) result = result.Substring(1);
            if (result == "") result = "零元";
            if (result.EndsWith("元")) result += "整";
            return (amount < 0 ? "负" : "") + result;
        }
    }
}
