/*
 * Offers chairs numbered 1 to 40 as coloured items, highlighting the chair passed to the
 * constructor and then whichever chair the user picks. The SelectedItem setter moves the highlight
 * from the old item to the new one before storing it, and SelectCommand sets it from the command
 * parameter and then awaits OnSelectAsync.
 */
using brimelio.myCheckMobile.Models;
using System;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;

namespace brimelio.myCheckMobile.ViewModels
{
    public class ChairSelectionViewModel : BaseViewModel
    {
        /// <summary>
        /// Read from the application resources once, on first use of the class, so
        /// Application.Current must already hold mainColor.
        /// </summary>
        private static readonly Color selectedColor = (Color)Application.Current.Resources["mainColor"];

        public Func<Task> OnSelectAsync { get; set; }

        public ICommand SelectCommand { get; private set; }

        private ObservableCollection<ChairModel> chairList;

        public ObservableCollection<ChairModel> ChairList
        {
            get => chairList;
            set => SetProperty(ref chairList, value);
        }

        private ChairModel selectedItem;

        public ChairModel SelectedItem
        {
            get => selectedItem;

            set
            {
                // Recolouring runs even when the same item is assigned again; resetting and
                // re-highlighting it leaves it highlighted.
                SelectItem(selectedItem, value);
                SetProperty(ref selectedItem, value);
            }
        }

        private string title;

        public string Title
        {
            get => title;
            set => SetProperty(ref title, value);
        }

        private readonly short chairNumber;

        public ChairSelectionViewModel(short chairNumber)
        {
            this.chairNumber = chairNumber;
            Load();
        }

        protected override void InitializeCommands()
        {
            SelectCommand = XAsyncCommand<object>(async _ =>
            {
                // A parameter that is not a ChairModel gives null, which removes the highlight and
                // leaves nothing selected.
                SelectedItem = _ as ChairModel;
                if (OnSelectAsync != null) await OnSelectAsync();
            });

            base.InitializeCommands();
        }

        private void Load()
        {
            ChairList = new ObservableCollection<ChairModel>();

            // A chairNumber outside 1 to 40 leaves every chair unselected.
            for (short number = 1; number <= 40; number++)
            {
                var newItem = new ChairModel() { Text = number.ToString(), Color = new Models.VisualColorModel(Color.White, Color.Black) };

                if (number == chairNumber)
                {
                    newItem.Color = new Models.VisualColorModel(selectedColor, Color.White);
                    SelectedItem = newItem;
                }
                chairList.Add(newItem);
            }
        }

        private void SelectItem(ChairModel oldItem, ChairModel newItem)
        {
            if (oldItem != null)
                oldItem.Color = new Models.VisualColorModel(Color.White, Color.Black);

            if (newItem != null)
                newItem.Color = new Models.VisualColorModel(selectedColor, Color.White);
        }
    }
}
