using brimelio.myCheckMobile.Helpers;
using brimelio.myCheckMobile.Services;
using brimelio.myCheckMobile.Shared.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace brimelio.myCheckMobile.ViewModels
{
    /// <summary>
    /// A message to kitchen sections: the sections and the prepared messages are ticked in two lists, and the
    /// ticked ones are sent with the bill's key and an optional custom text.
    /// </summary>
    public class SectionsMessageViewModel : BaseViewModel
    {
        private readonly Guid billKey;

        public SectionsMessageViewModel(Guid billKey)
        {
            this.billKey = billKey;
        }

        public IEnumerable<KeyValueItem> SectionList => Static.SectionList;

        public IEnumerable<KeyValueItem> SectionMessageList => Static.SectionMessageList;

        /// <summary>
        /// Selecting a row ticks or unticks it; the list's selection itself is cleared again.
        /// </summary>
        public KeyValueItem SelectedSection
        {
            get => null;
            set => Toggle(value, nameof(SelectedSection));
        }

        public KeyValueItem SelectedMessage
        {
            get => null;
            set => Toggle(value, nameof(SelectedMessage));
        }

        private void Toggle(KeyValueItem item, string propertyName)
        {
            if (item != null)
                item.IsSelected = !item.IsSelected;
            NotifyPropertyChanged(propertyName);
        }

        /// <summary>
        /// The lists are read once and kept for later screens.
        /// </summary>
        public void LoadData()
        {
            _ = ExecuteAsync(async () =>
            {
                if (Static.SectionList == null || Static.SectionMessageList == null)
                {
                    var data = await DataService.GetSectionMessageData();
                    Static.SectionList = data?.Sections ?? new KeyValueItem[0];
                    Static.SectionMessageList = data?.Messages ?? new KeyValueItem[0];
                }
                NotifyPropertyChanged(nameof(SectionList));
                NotifyPropertyChanged(nameof(SectionMessageList));
            }, true);
        }

        /// <summary>
        /// At least one section and a ticked message or a custom text are needed to send.
        /// </summary>
        public Task<bool> SendMessages(string customMessage)
        {
            var sections = SectionList.Where(x => x.IsSelected).Select(x => x.Key).ToArray();
            var messages = SectionMessageList.Where(x => x.IsSelected).Select(x => x.Key).ToArray();
            if (sections.Length == 0 || (messages.Length == 0 && string.IsNullOrWhiteSpace(customMessage)))
                return Task.FromResult(false);

            return DataService.SendSectionMessage(new FrontOfficeSectionMessageDto
            {
                BillKey = billKey,
                SectionKeys = sections,
                MessageKeys = messages,
                CustomMessage = customMessage
            });
        }
    }
}
