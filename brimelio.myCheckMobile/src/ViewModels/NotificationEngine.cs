/*
 * Holds table-new-order notifications in memory behind one static instance and exposes commands to
 * select, mark read and delete them. OnReceived appends incoming items. TableNewOrderItems builds
 * a fresh sorted, optionally table-filtered copy on each read, so every change raises a
 * property-changed event for it to make bindings read it again. Delete, DeleteItem, MarkAsRead and
 * MarkAsReadItem also send "TableNewOrderReceived" through MessagingCenter and clear Android
 * OneSignal notifications, while the selection commands only change flags.
 */
using brimelio.myCheckMobile.Helpers;
using brimelio.myCheckMobile.Models;
using brimelio.myCheckMobile.Shared.Models.Notifications;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;

namespace brimelio.myCheckMobile.ViewModels
{
    public sealed class NotificationEngine : BaseViewModel
    {
        private readonly ObservableRangeCollection<NotificationItemTableNewOrderLocal> tableNewOrderItems;
        /// <summary>
        /// Created once by the static constructor; the public constructor can still make separate
        /// instances that do not share this list.
        /// </summary>
        private static readonly NotificationEngine instance;

        public ICommand SelectAll { get; private set; }
        public ICommand SelectNone { get; private set; }
        public ICommand MarkAsRead { get; set; }
        public ICommand MarkAsReadItem { get; set; }
        public ICommand DeleteItem { get; set; }
        public ICommand Delete { get; set; }

        private string tableFilter;

        /// <summary>
        /// Each get returns a new list, newest Date first, so edits to it never reach the backing
        /// collection. With TableFilter "4", only items whose TableNumber is exactly "4" are kept;
        /// null or empty means no filtering.
        /// </summary>
        public List<NotificationItemTableNewOrderLocal> TableNewOrderItems
        {
            get
            {
                if (string.IsNullOrEmpty(tableFilter))
                {
                    return tableNewOrderItems.OrderByDescending(x => x.Date).ToList();
                }
                else
                {
                    return tableNewOrderItems.Where(x => x.TableNumber == tableFilter).OrderByDescending(x => x.Date).ToList();
                }
            }
        }

        public static NotificationEngine Instance
        {
            get
            {
                return instance;
            }
        }

        public string TableFilter 
        { 
            get => tableFilter; 
            set 
            {
                SetProperty(ref tableFilter, value);
                // TableNewOrderItems depends on the filter, so its change is raised here as well,
                // or bound views would keep showing the old subset.
                NotifyPropertyChanged(nameof(TableNewOrderItems));
            } 
        }

        static NotificationEngine()
        {
            instance = new NotificationEngine();
        }

        public NotificationEngine()
        {
            tableNewOrderItems = new ObservableRangeCollection<NotificationItemTableNewOrderLocal>();
        }

        protected override void InitializeCommands()
        {
            base.InitializeCommands();

            // Parallel.ForEach may set IsSelected on thread-pool threads, so any change events
            // from the items can arrive off the UI thread.
            SelectAll = XAsyncCommand(_ =>
            {
                Parallel.ForEach(tableNewOrderItems, item =>
                {
                    item.IsSelected = true;
                });
            });

            SelectNone = XAsyncCommand(_ =>
            {
                Parallel.ForEach(tableNewOrderItems, item =>
                {
                    item.IsSelected = false;
                });

            });

            Delete = XAsyncCommand(_ =>
            {
                // GetSelection returns a separate list, so the collection is not being enumerated
                // while RemoveRange modifies it.
                tableNewOrderItems.RemoveRange(GetSelection());
                NotifyPropertyChanged(nameof(TableNewOrderItems));

                MessagingCenter.Instance.Send(this, "TableNewOrderReceived");

                Com.OneSignal.OneSignal.Current.ClearAndroidOneSignalNotifications();
            });

            DeleteItem = XAsyncCommand(param =>
            {
                // A parameter of any other type, or null, makes this command do nothing.
                var item = (param as NotificationItemTableNewOrderLocal);
                if (item != null)
                {
                    tableNewOrderItems.Remove(item);
                    NotifyPropertyChanged(nameof(TableNewOrderItems));

                    MessagingCenter.Instance.Send(this, "TableNewOrderReceived");

                    Com.OneSignal.OneSignal.Current.ClearAndroidOneSignalNotifications();
                }
            });

            MarkAsRead = XAsyncCommand(_ =>
            {
                // Only items flagged IsSelected are marked; the selection flags themselves are
                // left as they are.
                Parallel.ForEach(GetSelection(), item =>
                {
                    item.IsRead = true;
                });
                NotifyPropertyChanged(nameof(TableNewOrderItems));

                MessagingCenter.Instance.Send(this, "TableNewOrderReceived");

                Com.OneSignal.OneSignal.Current.ClearAndroidOneSignalNotifications();
            });
            MarkAsReadItem = XAsyncCommand(param =>
            {
                var item = (param as NotificationItemTableNewOrderLocal);
                // The parameter must be a NotificationItemTableNewOrderLocal; otherwise the
                // as-cast yields null and this line throws.
                item.IsRead = true;

                MessagingCenter.Instance.Send(this, "TableNewOrderReceived");

                Com.OneSignal.OneSignal.Current.ClearAndroidOneSignalNotifications();
            });
        }

        /// <summary>
        /// Works on the whole collection, not the filtered view, so hidden items that are selected
        /// are included too.
        /// </summary>
        private List<NotificationItemTableNewOrderLocal> GetSelection()
        {
            return tableNewOrderItems.Where(x => x.IsSelected).ToList();
        }

        /// <summary>
        /// A null item is dropped; only TableNewOrder is handled, and other types are ignored.
        /// </summary>
        public void OnReceived(NotificationItem item)
        {
            if (item == null)
            {
                return;
            }

            switch (item.NotificationTypeID)
            {
                case (short)NotificationType.TableNewOrder:
                    {
                        // A TableNewOrder item must already be a NotificationItemTableNewOrderLocal, or
                        // this cast throws InvalidCastException.
                        tableNewOrderItems.Add((NotificationItemTableNewOrderLocal)item);

                        // Listeners get the message before the list property change is raised.
                        MessagingCenter.Instance.Send(this, "TableNewOrderReceived");

                        NotifyPropertyChanged(nameof(TableNewOrderItems));
                    }
                    break;
            }
        }
    }
}
