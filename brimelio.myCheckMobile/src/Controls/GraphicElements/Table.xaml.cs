/*
 * Shows one table of an area schema as a Xamarin.Forms view. Shapes 100 and 101 are drawn by the
 * uiTable surface, and other shapes show a PNG picked by shape number. A title label and a
 * reservation panel sit on the table. Bindable properties hold the text, capacity, reservation
 * hour, reservation info and flags. The view is its own binding context, so the XAML binds
 * straight to these. A tap raises Touch with the table's PublicKey. Dispose nulls uiTable, so
 * members that use uiTable (Refresh, Shape, the colours, HasReservation) belong before it.
 */
using brimelio.myCheckMobile.Helpers;
using brimelio.myCheckMobile.Interfaces;
using brimelio.myCheckMobile.Shared.Helpers;
using System;
using System.Windows.Input;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace brimelio.myCheckMobile.Controls.GraphicElements
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Table : ContentView, IGraphicElement, IDisposable
    {
        public static BindableProperty TextProperty = BindableProperty.Create(propertyName: "Text",
                                            returnType: typeof(string),
                                            declaringType: typeof(Table),
                                            defaultValue: string.Empty);

        /// <summary>
        /// Declared as int? with a default of 1. The Capacity getter also maps null to 1, so
        /// reading it never gives null.
        /// </summary>
        public static BindableProperty CapacityProperty = BindableProperty.Create(propertyName: "Capacity",
                                            returnType: typeof(int?),
                                            declaringType: typeof(Table),
                                            defaultValue: 1);


        public static BindableProperty ReservationHourStringProperty = BindableProperty.Create(propertyName: "ReservationHourString",
                                           returnType: typeof(string),
                                           declaringType: typeof(Table),
                                           defaultValue: string.Empty);

        public static BindableProperty ReservationInfoProperty = BindableProperty.Create(propertyName: "ReservationInfo",
                                          returnType: typeof(string),
                                          declaringType: typeof(Table),
                                          defaultValue: string.Empty);

        public static BindableProperty HasReservationProperty = BindableProperty.Create(propertyName: "HasReservation",
                                          returnType: typeof(bool),
                                          declaringType: typeof(Table),
                                          defaultValue: false);

        public static BindableProperty HasNotificationProperty = BindableProperty.Create(propertyName: "HasNotification",
                                         returnType: typeof(bool),
                                         declaringType: typeof(Table),
                                         defaultValue: false);

        /// <summary>
        /// Starts at -1 so the first real shape always differs and is applied, because the Shape
        /// setter skips a value equal to the current one.
        /// </summary>
        private int shape = -1;
        private bool hatched;
        /// <summary>
        /// Kept outside the bindable properties; ReservationHourString's getter formats from this
        /// field.
        /// </summary>
        private DateTime? reservationHour = null;

        /// <summary>
        /// Starts as an empty delegate, so raising Touch needs no null check before Dispose clears
        /// it.
        /// </summary>
        public event OnTouch Touch = (_, __) => { };
        public Table()
        {
            InitializeComponent();

            // Default size until ObjectWidth or ObjectHeight sets another request.
            this.WidthRequest = 100;
            this.HeightRequest = 100;

            GestureRecognizers.Add(new TapGestureRecognizer()
            {
                Command = new Command(() => { this.Touch?.Invoke(this, new TableEventArgs(this.PublicKey) { GraphicElement = this }); })
            });

            // Binding to itself lets the XAML bind to Text, Capacity and the reservation
            // properties of this same control.
            this.BindingContext = this;
        }


        public bool Hatched
        {
            get => this.hatched;
            set
            {
                if (this.hatched == value)
                    return;

                // Dims a hatched table to half opacity and restores full opacity when the flag is
                // cleared.
                this.Opacity = value ? 0.5 : 1;
                this.hatched = value;
            }
        }
        public bool HasNotification
        {
            get { return (bool)GetValue(HasNotificationProperty); }
            set { SetValue(HasNotificationProperty, value); }
        }

        public void Refresh()
        {
            // Redraws the uiTable surface, for example after its background colour or table type
            // has changed.
            this.uiTable.InvalidateSurface();
        }
        public void Dispose()
        {
            this.uiTable?.Dispose();
            this.uiTable = null;

            this.RemoveBinding(TextProperty);
            this.RemoveBinding(ReservationHourStringProperty);
            this.RemoveBinding(ReservationInfoProperty);
            this.RemoveBinding(HasReservationProperty);
            this.RemoveBinding(HasNotificationProperty);

            // Touch is passed by reference so the helper can reset the event field itself.
            EventDisposer.DisposeEventHandler(ref Touch);
        }

        #region Public Properties
        public Guid PublicKey { get; set; }
        public Point Location { get; set; }
        public Point LocationOriginal { get; set; }

        public Enums.AreaSchemaObjectType ObjectType
        {
            // Always reports Table; the setter ignores any value given to it.
            get => Enums.AreaSchemaObjectType.Table;
            set { }
        }
        public double ObjectWidth
        {
            // Reads the laid-out Width but writes only WidthRequest, so a new value shows in the
            // getter only after layout runs.
            get => this.Width;
            set => this.WidthRequest = value;
        }
        public double ObjectHeight
        {
            get => this.Height;
            set => this.HeightRequest = value;
        }
        public double WidthOriginal { get; set; }
        public double HeightOriginal { get; set; }

        /// <summary>
        /// Explicit interface member that forwards to the view's own Rotation.
        /// </summary>
        double IGraphicElement.Rotation
        {
            get => this.Rotation;
            set => this.Rotation = value;
        }

        public string Text
        {
            get => ((string)GetValue(TextProperty) ?? string.Empty);
            set => SetValue(TextProperty, value);
        }
        public int? Capacity
        {
            get
            {
                int? c = (int?)GetValue(CapacityProperty);
                return c ?? 1;
            }

            set => SetValue(CapacityProperty, value);
        }
        public int Shape
        {
            get => this.shape;
            set
            {
                if (this.shape == value)
                    return;

                this.shape = value;

                // Shapes 100 and 101 are drawn by uiTable, and the title is centred on them. Any
                // other value loads an image named from the number, so shape 3 loads "table3.png",
                // and the title is set at the top. uiTable.TableType gets the shape in both
                // branches.
                if (shape == 100 || shape == 101)
                {
                    uiTable.TableType = shape;
                    txtTitle.VerticalTextAlignment = TextAlignment.Center;

                    return;
                }
                else
                {
                    uiTable.TableType = shape;
                    string img = $"table{shape}.png";
                    imgTable.Source = ImageSource.FromFile(img);

                    this.txtTitle.VerticalTextAlignment = TextAlignment.Start;
                }
            }
        }
        public bool IsExcludedFromReservation { get; set; }
        public bool HasReservation
        {
            get => (bool)GetValue(HasReservationProperty);
            set
            {
                SetValue(HasReservationProperty, value);
                SetReservationLayoutMargin(value);
            }
        }
        public DateTime? ReservationHour
        {
            get => this.reservationHour;
            set
            {
                if (this.reservationHour == value)
                    return;

                this.reservationHour = value;

                // Null or default(DateTime) clears the text, and any other hour becomes 24-hour
                // "HH:mm", so 14:05 gives "14:05". Setting the string pushes it into the bindable
                // property so bound labels update.
                if (value is null || value == default)
                    this.ReservationHourString = string.Empty;
                else
                    this.ReservationHourString = value.Value.ToString("HH:mm");
            }
        }
        public string ReservationHourString
        {
            get
            {
                // Recomputed from reservationHour on every read, so the getter ignores a value
                // stored only through the setter.
                string strHour = string.Empty;
                if (this.reservationHour.HasValue && this.reservationHour.Value != default)
                    strHour = this.reservationHour.Value.ToString("HH:mm");

                return strHour;
            }
            set => SetValue(ReservationHourStringProperty, value);
        }

        public string ReservationInfo
        {
            get => ((string)GetValue(ReservationInfoProperty) ?? string.Empty);
            set => SetValue(ReservationInfoProperty, value);
        }

        public Color ReservationHourColor { get; set; }

        public Color? ObjectBackgroundColor
        {
            get => this.uiTable.BackgroundColor;
            set
            {
                // Skips assignment when the colour is unchanged.
                if (this.uiTable.BackgroundColor == value)
                    return;

                this.uiTable.BackgroundColor = value;
            }
        }
        public Color? ObjectForeColor
        {
            get { return this.txtTitle.TextColor; }
            set
            {
                // A null colour leaves the current title colour in place.
                if (value != null)
                    this.txtTitle.TextColor = (Color)value;
            }
        }

        #endregion
        /// <summary>
        /// Moves the reservation panel down to one unit above the bottom of uiTable. It uses
        /// uiTable's height at the time of the call, and a false value leaves the margin unchanged.
        /// </summary>
        private void SetReservationLayoutMargin(bool value)
        {
            if (value)
                this.slReservation.Margin = new Thickness(0, (this.uiTable.Height - 1), 0, 0);
        }

    }
}
