namespace DevExpress.XamarinForms.DataForm {
    /// <summary>
    /// The width of an editor in its row: absolute (dp) or a star share of the row. Default is one
    /// star share.
    /// </summary>
    public struct DataFormItemLength {
        public static readonly DataFormItemLength Default = new DataFormItemLength(1, DataFormItemLengthUnitType.Star);

        public DataFormItemLength(double value, DataFormItemLengthUnitType unitType) {
            Value = value;
            UnitType = unitType;
        }

        public double Value { get; }
        public DataFormItemLengthUnitType UnitType { get; }
        public bool IsStar { get { return UnitType == DataFormItemLengthUnitType.Star; } }
    }
}
