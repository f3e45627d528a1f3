namespace GARLADOR
{
    /// <summary>
    /// One entry of a CheckedComboBox: the name it shows and the value (record id) the screens
    /// read back from the checked entries.
    /// </summary>
    public class CCBoxItem
    {
        #region Properties

        public string Name { get; set; }

        public int Value { get; set; }

        #endregion

        #region Constructor

        public CCBoxItem(string name, int value)
        {
            Name = name;
            Value = value;
        }

        #endregion

        public override string ToString()
        {
            return Name;
        }
    }
}
