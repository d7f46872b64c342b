/*
 * Dialog for picking locations. A search by text, country code and target type fills a checkable
 * list, and checking or unchecking a row adds or removes its id in selectedIds. The selection
 * lives in that set, not in the list, so it survives a new search whose results leave out checked
 * rows. The caller sets SelectedLocationIds before showing the dialog, and Load then lists just
 * those locations, checked. After OK the caller reads the set back.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using AdwordRelated.Common;
using AdwordRelated.Core.Data.Locations;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.Metro;

namespace AdwordRelated.Data.Locations
{
    /// <summary>
    /// 查找并选择地区：按名称、国家代码和类型查找，勾选的地区即为选中
    /// </summary>
    public class LocationForm : MetroForm
    {
        /// <summary>
        /// The selection itself; ids picked in earlier searches stay here even when they are not
        /// listed.
        /// </summary>
        private readonly HashSet<int> selectedIds = new HashSet<int>();
        private readonly TextBoxX filterTextBoxX = new TextBoxX { Location = new Point(12, 12), Size = new Size(200, 23) };
        private readonly ComboBox countryComboBox = new ComboBox { Location = new Point(220, 12), Size = new Size(90, 23), DropDownStyle = ComboBoxStyle.DropDownList };
        private readonly ComboBox targetTypeComboBox = new ComboBox { Location = new Point(318, 12), Size = new Size(110, 23), DropDownStyle = ComboBoxStyle.DropDownList };
        private readonly ButtonX searchButtonX = new ButtonX { Location = new Point(436, 11), Size = new Size(75, 25), Text = "查 找" };
        private readonly ListView locationListView = new ListView { Location = new Point(12, 44), Size = new Size(499, 300), View = View.Details, CheckBoxes = true, FullRowSelect = true, SmallImageList = new ImageList { ImageSize = new Size(20, 14) } };
        private readonly ButtonX okButtonX = new ButtonX { Location = new Point(355, 354), Size = new Size(75, 25), Text = "确 定", DialogResult = DialogResult.OK };
        private readonly ButtonX cancelButtonX = new ButtonX { Location = new Point(436, 354), Size = new Size(75, 25), Text = "取 消", DialogResult = DialogResult.Cancel };

        public LocationForm()
        {
            var dictionary = LocationDictionary.GetDictionary();
            // An empty choice goes ahead of the codes so the user can return to a blank value
            // after picking one.
            countryComboBox.Items.Add(string.Empty);
            countryComboBox.Items.AddRange(dictionary.GetCountryCodes());
            targetTypeComboBox.Items.Add(string.Empty);
            targetTypeComboBox.Items.AddRange(dictionary.GetTargetTypes());
            locationListView.Columns.Add("地区", 330);
            locationListView.Columns.Add("类型", 80);
            locationListView.Columns.Add("编号", 80);
            locationListView.ItemChecked += LocationListViewItemChecked;
            // The text filter is trimmed. Each combo box passes its shown text, which is empty
            // when the blank entry or nothing is chosen.
            searchButtonX.Click += (sender, e) => ShowLocations(dictionary.FindLocationIds(filterTextBoxX.Text.Trim(), countryComboBox.Text, targetTypeComboBox.Text));
            Controls.AddRange(new Control[] { filterTextBoxX, countryComboBox, targetTypeComboBox, searchButtonX, locationListView, okButtonX, cancelButtonX });
            AcceptButton = okButtonX;
            CancelButton = cancelButtonX;
            ClientSize = new Size(523, 391);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            TitleText = "选择地区";
            // Runs on Load, after the caller can have set SelectedLocationIds, so the list opens
            // showing the current selection.
            Load += (sender, e) => ShowLocations(SelectedLocationIds);
        }

        public int[] SelectedLocationIds
        {
            get => selectedIds.ToArray();
            set
            {
                selectedIds.Clear();
                // Null clears the selection and duplicate ids collapse into one. The getter
                // returns ids in the set's order, not necessarily the order given.
                selectedIds.UnionWith(value ?? new int[0]);
            }
        }

        internal void ShowLocations(int[] ids)
        {
            locationListView.BeginUpdate();
            locationListView.Items.Clear();
            foreach (var item in LocationDictionary.GetDictionary().FindItems(ids))
            {
                var code = item.CountryCode.ToLower();
                // Each flag is loaded once per country code and cached in the image list under
                // that code. A code with no flag resource adds nothing, and its rows show no
                // image.
                if (!locationListView.SmallImageList.Images.ContainsKey(code))
                {
                    var flag = ImageHelper.FindImageFromResource(string.Format(Constants.Paths.CountryFormat, code));
                    if (flag != null)
                    {
                        locationListView.SmallImageList.Images.Add(code, flag);
                    }
                }
                var listItem = new ListViewItem(new[] { item.CanonicalName, item.TargetType, item.CriteriaID.ToString() }, code)
                {
                    // Tag keeps the id for LocationListViewItemChecked. Checked follows the set,
                    // so earlier picks appear checked in new results.
                    Tag = item.CriteriaID,
                    Checked = selectedIds.Contains(item.CriteriaID)
                };
                locationListView.Items.Add(listItem);
            }
            locationListView.EndUpdate();
        }

        private void LocationListViewItemChecked(object sender, ItemCheckedEventArgs e)
        {
            // Each check change is mirrored into the set; Items.Clear in ShowLocations leaves the
            // ids in place.
            var id = (int)e.Item.Tag;
            if (e.Item.Checked)
            {
                selectedIds.Add(id);
            }
            else
            {
                selectedIds.Remove(id);
            }
        }
    }
}
