/*
 * Shows a list of chosen locations, each with its canonical name and a country flag, and exposes
 * them as an array of criteria IDs. Setting the IDs looks them up in the shared location
 * dictionary, rebuilds the list and raises OnSelectItemChanged. UpdateLocations passes the current
 * IDs to a modal LocationForm and applies its selection only when the dialog returns OK.
 */
using AdwordRelated.Common;
using AdwordRelated.Core.Data.Locations;
using DevComponents.DotNetBar;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace AdwordRelated.Data.Locations
{
    public partial class LocationControl: UserControl
    {
        /// <summary>
        /// Caches flag images by country code, ignoring case, so each code's resource is loaded
        /// once per control.
        /// </summary>
        private readonly IDictionary<string, Image> flagDictionary;

        public int[] LocationIds
        {
            // Items whose Tag is not a LocationDictionary.Item are skipped, so the array holds
            // only real locations.
            get => listBoxAdv.Items.OfType<ListBoxItem>()
                .Select(item => item.Tag as LocationDictionary.Item)
                .Where(item => item != null)
                .Select(item => item.CriteriaID).ToArray();
            set
            {
                // All new items are built before the list is cleared, so if a lookup throws, the
                // old list stays as it was.
                var items = Array.ConvertAll(LocationDictionary.GetDictionary().FindItems(value), FindListBoxItem);

                listBoxAdv.Items.Clear();

                Array.ForEach(items, item => listBoxAdv.Items.Add(item));

                SendSelectItemChangedEvent();
            }
        }

        public LocationControl()
        {
            flagDictionary = new Dictionary<string, Image>(StringComparer.OrdinalIgnoreCase);
            InitializeComponent();
        }

        private Image FindCountryFlag(string countryCode)
        {
            if (!flagDictionary.TryGetValue(countryCode, out Image flagImage))
            {
                // Whatever the resource lookup returns is stored, so the same code is not looked
                // up again.
                flagImage = ImageHelper.FindImageFromResource(string.Format(Constants.Paths.CountryFormat, countryCode.ToLower()));
                flagDictionary[countryCode] = flagImage;            
            }

            return flagImage;
        }

        private ListBoxItem FindListBoxItem(LocationDictionary.Item item)
        {
            ListBoxItem listBoxItem = new ListBoxItem();
            listBoxItem.Text = item.CanonicalName;
            listBoxItem.Image = FindCountryFlag(item.CountryCode);
            listBoxItem.Tag = item;
            return listBoxItem;
        }

        public event EventHandler<EventArgs> OnSelectItemChanged;

        private void SendSelectItemChangedEvent()
        {
            OnSelectItemChanged?.Invoke(this, new EventArgs());
        }

        public void Clear()
        {
            // Goes through the setter, so even clearing raises the change event.
            LocationIds = new int[0];
        }


        public void UpdateLocations()
        {
            using (LocationForm form = new LocationForm()
            {
                SelectedLocationIds = LocationIds
            })
            {
                if (form.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }

                // Reached only after OK; the setter rebuilds the list and raises the change event.
                LocationIds = form.SelectedLocationIds;
            }
        }

    }
}
