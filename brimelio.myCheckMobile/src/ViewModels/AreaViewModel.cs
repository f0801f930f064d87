/*
 * Loads an area's tables and their live bill and reservation states from DataService, merges them
 * into TableVisualModel items published through TableList, and on tablets copies that state onto
 * the drawn Table elements of the workspace layout. A full reload runs from RefreshCommand or from
 * a TableNewOrderReceived message sent by NotificationEngine, and IsRefreshing keeps refresh loads
 * from overlapping. Selecting a table first reloads that one table's state, then runs the
 * permission, reservation and pax checks before navigating to the order screen.
 * OnTableLoadedComplete is invoked on most exits of the selection path.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Collections.ObjectModel;
using System.Windows.Input;
using brimelio.myCheckMobile.Controls.GraphicElements;
using brimelio.myCheckMobile.Helpers;
using brimelio.myCheckMobile.Interfaces;
using brimelio.myCheckMobile.Models;
using brimelio.myCheckMobile.Services;
using brimelio.myCheckMobile.Shared.Helpers;
using static brimelio.myCheckMobile.Shared.Helpers.Enums;
using brimelio.myCheckMobile.Shared.Models;
using brimelio.myCheckMobile.Views;
using Xamarin.Forms;

namespace brimelio.myCheckMobile.ViewModels
{
    public class AreaViewModel : BaseViewModel
    {
        /// <summary>
        /// Set only by LoadData when called with refresh true; while it is set, LoadData,
        /// OnRefreshCommandExecute and LoadTableState (with useLoadingState) return early.
        /// </summary>
        private bool isRefreshing;
        private int columnCount;
        private ObservableCollection<TableVisualModel> tableList;

        #region Public Actions

        /// <summary>
        /// Invoked when a selection ends, whether by navigation or by a refused check. It is not
        /// invoked when OnSelectTable gets null or when a tapped Table has no matching list entry.
        /// </summary>
        public Action OnTableLoadedComplete { get; set; }

        #endregion

        #region Commands

        public ICommand SelectTableCommand { get; private set; }
        public ICommand RefreshCommand { get; private set; }

        #endregion

        #region Properties

        public bool IsRefreshing
        {
            get => isRefreshing;
            set
            {
                SetProperty(ref isRefreshing, value);
            }
        }

        /// <summary>
        /// Used by SelectTableCommand whenever its parameter is not a Table element.
        /// </summary>
        public TableVisualModel LastTappedTable { get; set; }

        public int ColumnCount
        {
            get { return columnCount; }
            set { SetProperty(ref columnCount, value); }
        }

        /// <summary>
        /// Replaced as a whole collection on each successful LoadData. The other methods read the
        /// backing field tableList directly.
        /// </summary>
        public ObservableCollection<TableVisualModel> TableList
        {
            get { return tableList; }
            set { SetProperty(ref tableList, value); }
        }

        public AreaDto Area { get; }

        /// <summary>
        /// Its ObjectList supplies the drawn layout elements, which are matched to tables by their
        /// Text against the table Number.
        /// </summary>
        public readonly WorkspaceViewModel workspaceViewModel = new WorkspaceViewModel();

        #endregion

        public AreaViewModel(AreaDto area)
        {
            Area = area;

            // Any TableNewOrderReceived message from NotificationEngine triggers a full refresh,
            // so new-order notification flags reach the list and the layout.
            MessagingCenter.Subscribe<NotificationEngine>(this, nameof(MessageBusEvents.TableNewOrderReceived), async _ =>
            {
                await OnRefreshCommandExecute();
            });
        }

        protected override void InitializeCommands()
        {
            // base.InitializeCommands runs after both commands are assigned.
            SelectTableCommand = XAsyncCommand<object>(OnSelectTableCommandExecute);
            RefreshCommand = XAsyncCommand(OnRefreshCommandExecute);

            base.InitializeCommands();
        }

        public async Task LoadData(bool refresh)
        {
            // This guard also stops non-refresh loads while a refresh runs. A call with refresh
            // false never sets the flag, so two such calls can overlap.
            if (IsRefreshing)
                return;

            if (refresh)
                IsRefreshing = true;

            try
            {
                // Both requests start before either is awaited, so they run concurrently.
                var tablesTask = DataService.GetAreaTables(Area.PublicKey);
                var tablesStateTask = DataService.GetAreaTablesState(Area.PublicKey);

                await Task.WhenAll(tablesTask, tablesStateTask);

                var tables = tablesTask.Result;
                // A null result from either request leaves the previous TableList untouched; the
                // finally block still clears the flag.
                if (tables == null)
                    return;

                var tablesState = tablesStateTask.Result;
                if (tablesState == null)
                    return;

                var tableList = tables.ToList();
                var tablesStateList = tablesState.ToList();
                var tableVisualModelList = new List<TableVisualModel>();

                foreach (var table in tableList)
                {
                    // Every table starts as free with Default statuses; these values are only
                    // overwritten when a matching state row exists.
                    var vTable = new TableVisualModel();
                    vTable.SetBaseTableProperties(table);
                    vTable.BillOrderStatusTypeID = BillOrderStatusType.Default;
                    vTable.BillPaymentStatusTypeID = BillPaymentStatusType.Default;
                    vTable.Color = TableColors.FreeTable;

                    // Matching is case-insensitive on the table number. If several state rows
                    // share a number, the first one wins.
                    var rTable = tablesStateList.FirstOrDefault(x => x.TableNo.ToUpper() == table.Number.ToUpper());
                    if (rTable != null)
                    {
                        vTable.PopulateFromRestaurantTableState(rTable);
                        vTable.RefreshTableState();

                        // Only unread new-order notifications for this table and area count, and
                        // only if their BillIndex is at least the state's FirstBillIndex. For
                        // example, with FirstBillIndex 5, a notification with BillIndex 4 is
                        // ignored.
                        var notification = NotificationEngine.Instance.TableNewOrderItems
                            .Any(x => x.TableNumber.ToUpper() == vTable.Number.ToUpper() && x.AreaBaseKey == Area.PublicKey && !x.IsRead && x.BillIndex >= rTable.FirstBillIndex);

                        if (notification)
                        {
                            vTable.HasNotification = true;
                        }
                    }

                    tableVisualModelList.Add(vTable);
                }

                if (tableVisualModelList != null)
                {
                    // Sorted by payment status descending, then order status descending, then
                    // NumberAsInt ascending.
                    TableList = new ObservableCollection<TableVisualModel>(
                       tableVisualModelList
                       .OrderByDescending(x => x.BillPaymentStatusTypeID)
                       .ThenByDescending(x => x.BillOrderStatusTypeID)
                       .ThenBy(x => x.NumberAsInt)
                       .ToList());
                }
                else
                {
                    TableList = new ObservableCollection<TableVisualModel>();
                }

                // Runs after TableList is assigned, so the tablet layout reads the new list.
                MatchTabletTables();
            }
            finally
            {
                // Clears the flag only when this call set it.
                if (refresh)
                    IsRefreshing = false;
            }
        }

        /// <summary>
        /// Refreshes one table in place. Passing useLoadingState false skips the IsRefreshing
        /// guard, which IsOpenTableOnReservation relies on.
        /// </summary>
        private async Task LoadTableState(TableVisualModel table, bool useLoadingState = true)
        {
            if (useLoadingState)
            {
                if (IsRefreshing)
                    return;
            }

            // Unlike the other lookups, this match on Number is exact and case-sensitive.
            var tableDto = this.tableList.FirstOrDefault(x => x.Number == table.Number);
            if (tableDto == null)
                return;

            var tablesState = await DataService.GetAreaTablesState(Area.PublicKey, table.Number);
            // The table changes only when exactly one state row comes back.
            if (tablesState == null || tablesState.Count() != 1)
                return;

            var rTable = tablesState.FirstOrDefault();
            if (rTable != null && rTable.TableNo.ToUpper() == table.Number.ToUpper())
            {
                // Base properties come from the list entry. When table itself came from tableList,
                // that entry is usually the same object.
                table.SetBaseTableProperties(tableDto);
                table.PopulateFromRestaurantTableState(rTable);
                table.RefreshTableState();

                // HasNotification is only ever set to true here and never cleared, so a flag set
                // earlier stays on.
                var notification = NotificationEngine.Instance.TableNewOrderItems.Any(x => x.TableNumber.ToUpper() == table.Number.ToUpper() && x.AreaBaseKey == Area.PublicKey && !x.IsRead && x.BillIndex >= rTable.FirstBillIndex);
                if (notification)
                {
                    table.HasNotification = true;
                }

                // Redraws just this table's layout element rather than the whole area.
                MatchTabletTable(table);
            }
        }

        /// <summary>
        /// Only runs on tablets. The element updates are posted to the main thread because they
        /// change drawn UI objects.
        /// </summary>
        public void MatchTabletTables()
        {
            if (!Static.IsTablet)
            {
                return;
            }

            Static.BeginInvokeOnMainThreadSafeAsync(() =>
            {
                if (tableList == null)
                {
                    return Task.CompletedTask;
                }

                TableVisualModel tableModelTest = null;
                var tablesFromUI = workspaceViewModel.ObjectList.Where(x => x.ObjectType == AreaSchemaObjectType.Table).OfType<Table>().ToList();
                // A table counts as occupied when its background colour differs from the free
                // colour. Every other layout element is reset to the free look.
                var formattedTableModels = tableList.Where(x => x.Color.BackgroundColor != TableColors.FreeTable.BackgroundColor).ToList();

                foreach (var element in tablesFromUI)
                {
                    tableModelTest = formattedTableModels.FirstOrDefault(x => x.Number.ToUpper() == element.Text.ToUpper());
                    if (tableModelTest != null)
                    {
                        element.ReservationHour = tableModelTest.ReservationDate;
                        element.ReservationInfo = tableModelTest.ReservationContactName;
                        element.HasReservation = tableModelTest.HasReservation;
                        element.ObjectBackgroundColor = tableModelTest.Color.BackgroundColor;

                        // The foreground colour is copied only for round and rectangle shapes.
                        if (element.Shape == (int)ObjectShapeType.Round || element.Shape == (int)ObjectShapeType.Rectangle)
                        {
                            element.ObjectForeColor = tableModelTest.Color.ForeColor;
                        }

                        element.HasNotification = tableModelTest.HasNotification;
                        element.Hatched = tableModelTest.IsBelongsToAnotherUser;
                    }
                    else
                    {
                        // The reset clears reservation, notification and background, but leaves
                        // ObjectForeColor and Hatched as they were.
                        element.HasReservation = false;
                        element.ReservationInfo = string.Empty;
                        element.ReservationHour = null;
                        element.ReservationHourString = string.Empty;

                        element.HasNotification = false;
                        element.ObjectBackgroundColor = TableColors.FreeTable.BackgroundColor;
                    }
                }

                return Task.CompletedTask;
            });
        }

        /// <summary>
        /// The same update as MatchTabletTables for one table. There is no reset branch: if no
        /// element matches, nothing changes.
        /// </summary>
        public void MatchTabletTable(TableVisualModel table)
        {
            if (!Static.IsTablet)
            {
                return;
            }

            Static.BeginInvokeOnMainThreadSafeAsync(() =>
            {
                if (tableList == null)
                {
                    return Task.CompletedTask;
                }

                // Takes the first Table element whose Text matches the number, ignoring case.
                var element = workspaceViewModel.ObjectList.Where(x => x.ObjectType == AreaSchemaObjectType.Table).OfType<Table>().ToList().FirstOrDefault(x => x.Text.ToUpper() == table.Number.ToUpper());
                if (element != null)
                {
                    element.ReservationHour = table.ReservationDate;
                    element.ReservationInfo = table.ReservationContactName;
                    element.HasReservation = table.HasReservation;
                    element.ObjectBackgroundColor = table.Color.BackgroundColor;
                    if (element.Shape == (int)ObjectShapeType.Round || element.Shape == (int)ObjectShapeType.Rectangle)
                    {
                        element.ObjectForeColor = table.Color.ForeColor;
                    }
                    element.HasNotification = table.HasNotification;
                    element.Hatched = table.IsBelongsToAnotherUser;
                }

                return Task.CompletedTask;
            });
        }

        /// <summary>
        /// A Table parameter comes from a tap on the tablet layout; anything else falls back to
        /// LastTappedTable. The state is reloaded before OnSelectTable so its checks use current
        /// statuses, unless a refresh is running, in which case LoadTableState returns early and
        /// the existing state is used.
        /// </summary>
        private async Task OnSelectTableCommandExecute(object parameter)
        {
            if (tableList == null)
            {
                OnTableLoadedComplete?.Invoke();
                return;
            }

            if (parameter is Table table)
            {
                // The null-conditional operators let a null Number or Text compare as null instead
                // of throwing.
                var tableVisual = tableList.FirstOrDefault(x => x.Number?.ToUpper() == table?.Text?.ToUpper());
                if (tableVisual != null)
                {
                    await LoadTableState(tableVisual);
                    await OnSelectTable(tableVisual);
                }
            }
            else
            {
                await LoadTableState(LastTappedTable);
                await OnSelectTable(LastTappedTable);
            }
        }

        /// <summary>
        /// The checks run in this order: the area allows generic transactions, access to another
        /// user's bill needs a privilege, opening a free table needs the OpenBill privilege,
        /// reservations are resolved, and then the screen navigates by order status.
        /// </summary>
        private async Task OnSelectTable(TableVisualModel visualModel)
        {
            if (visualModel == null)
            {
                return;
            }

            if (!Area.AllowGenericTransactions)
            {
                await MessageBox.ShowOnCurrentTask(Translator.GetTranslation("AreaNotAllowGeneric"));
                OnTableLoadedComplete?.Invoke();
                return;
            }

            if (visualModel.IsBelongsToAnotherUser && !Static.UserHasPrivilege(PrivilegeActionType.AccessBillOpenedByAnotherUser, "PrivilegeAccessAnotherOperatorBill"))
            {
                OnTableLoadedComplete?.Invoke();
                return;
            }

            // A table is free when both its order status and its payment status are Default.
            if (visualModel.BillOrderStatusTypeID == BillOrderStatusType.Default && visualModel.BillPaymentStatusTypeID == BillPaymentStatusType.Default && !Static.UserHasPrivilege(PrivilegeActionType.OpenBill, "PrivilegeOpenBill"))
            {
                OnTableLoadedComplete?.Invoke();
                return;
            }

            if (visualModel.HasReservation)
            {
                // If the table belongs to a reservation with another master table, the recursive
                // call handles the master, and this call only signals completion.
                if (await SwitchToReservationMasterTable(visualModel))
                {
                    OnTableLoadedComplete?.Invoke();
                    return;
                }

                // Only New reservations prompt. The chosen action is identified by comparing the
                // returned button text with the translated labels.
                if (visualModel.ReservationStateTypeId == ReservationStateType.New)
                {
                    var promptResult = await MessageBox.ShowCustomActionAsync($"ID: {visualModel.ReservationId}{Environment.NewLine}Date: {visualModel.ReservationDate.FormattedHourAndMinute()}{Environment.NewLine}{visualModel.ReservationContactName}{Environment.NewLine}{visualModel.ReservationComments}", Translator.GetTranslation("Cancel"), Translator.GetTranslation("OpenReservation"), Translator.GetTranslation("OpenTableOverReservation"));
                    if (promptResult == Translator.GetTranslation("OpenReservation"))
                    {
                        // Opening the reservation is refused if any table of the same reservation
                        // already has an order status other than Default.
                        var isOpenTableOnReservation = await IsOpenTableOnReservation(visualModel.ReservationId);
                        if (isOpenTableOnReservation)
                        {
                            MessageBox.Show(Translator.GetTranslation("CannotOpenReservationOnAnOpenTable"));
                            OnTableLoadedComplete?.Invoke();
                            return;
                        }
                    }
                    else if (promptResult == Translator.GetTranslation("OpenTableOverReservation"))
                    {
                        // Opening over the reservation drops it from the model, so the Default
                        // case below can show the pax prompt as it would for a plain free table.
                        visualModel.HasReservation = false;
                        visualModel.ReservationId = 0;
                    }
                    else //Cancel
                    {
                        OnTableLoadedComplete?.Invoke();
                        return;
                    }
                }
            }

            switch (visualModel.BillOrderStatusTypeID)
            {
                case BillOrderStatusType.Default:
                    {
                        if (Area.UseSetClientNumber == UseSetClientNumberValues.AtOpeningTable && !visualModel.HasReservation)
                        {
                            // IsLoading is cleared before the pax dialog is shown. Navigation
                            // happens only inside the callback, and only when the dialog is
                            // confirmed.
                            IsLoading = false;
                            Static.ShowPax(Area.ImplicitNumberOfCustomers, visualModel.Number, (ok, result) =>
                            {
                                if (ok)
                                {
                                    visualModel.PaxNo = result;

                                    Static.NavigationService.NavigateToOrder(this, visualModel, Area);
                                }
                                return Task.CompletedTask;
                            });
                        }
                        else
                        {
                            if (visualModel.HasReservation)
                            {
                                // A reserved table takes its pax from the reservation. A pax of 0
                                // becomes 1, so navigation never starts with zero customers.
                                visualModel.PaxNo = visualModel.ReservationTablePaxNo;
                            }

                            if (visualModel.PaxNo == 0)
                                visualModel.PaxNo = 1;

                            Static.NavigationService.NavigateToOrder(this, visualModel, Area);
                        }
                        break;
                    }
                // Tables that already have an order, bill or payment in progress go straight to
                // the order screen.
                case BillOrderStatusType.Bill:
                case BillOrderStatusType.Order:
                case BillOrderStatusType.Paying:
                default:
                    Static.NavigationService.NavigateToOrder(this, visualModel, Area);
                    break;
            }

            // ShowPax is not awaited, so this can run before the pax callback does.
            OnTableLoadedComplete?.Invoke();
        }

        /// <summary>
        /// LoadData repeats this check, so a refresh that starts in between is still skipped.
        /// </summary>
        async Task OnRefreshCommandExecute()
        {
            // Already refreshing.
            if (IsRefreshing)
                return;

            await LoadData(true);
        }

        private async Task<bool> SwitchToReservationMasterTable(TableVisualModel visualModel)
        {
            var isSwitched = false;
            // A switch needs a positive reservation id, a master table number that differs from
            // this table's own number, and an exact match for that number in TableList.
            if (visualModel.ReservationId > 0 && !(string.IsNullOrEmpty(visualModel.ReservationMasterTableNo)) && visualModel.Number != visualModel.ReservationMasterTableNo)
            {
                var switchToTable = TableList.FirstOrDefault(x => x.Number == visualModel.ReservationMasterTableNo);
                if (switchToTable != null)
                {
                    // Only the local parameter is reassigned; the caller's model is unchanged.
                    visualModel = switchToTable;
                    await OnSelectTable(visualModel);
                    isSwitched = true;
                }
            }
            return isSwitched;
        }

        /// <summary>
        /// Reloads each table of the reservation one after another, skipping the refresh guard,
        /// then reports whether any of them has an order status other than Default.
        /// </summary>
        private async Task<bool> IsOpenTableOnReservation(int reservationId)
        {
            var tables = this.tableList.Where(x => x.ReservationId == reservationId).ToList();
            foreach (var table in tables)
            {
                await LoadTableState(table, false); //This method will load each table state, in order to populate the reservation state (orderstatus and paymentstatus)
            }

            tables = this.tableList.Where(x => x.ReservationId == reservationId && x.BillOrderStatusTypeID != BillOrderStatusType.Default).ToList();
            return tables.Count() > 0;
        }
    }
}
