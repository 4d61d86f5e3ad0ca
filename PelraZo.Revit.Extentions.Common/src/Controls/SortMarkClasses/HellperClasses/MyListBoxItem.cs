namespace PelraZo.Revit.Extentions.Common.Controls.SortMarkClasses.HellperClasses
{
    /// <summary>
    /// List box entry: an object shown by its text.
    /// </summary>
    public class MyListBoxItem
    {
        public MyListBoxItem(object value, string text)
        {
            Value = value;
            Text = text;
        }

        public object Value { get; }

        public string Text { get; }

        public override string ToString()
        {
            return Text;
        }
    }
}
