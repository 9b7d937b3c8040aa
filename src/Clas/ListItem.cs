/*
 * Holds one drop-down choice: a code in Value, paired with the text shown to the user. Both
 * properties can be changed after construction.
 */
namespace SKYWriteSongApp.Clas
{
    /// <summary>
    /// 下拉框的选项：Value为代码，Text为显示的文字
    /// </summary>
    public class ListItem
    {
        public ListItem(string value, string text)
        {
            Value = value;
            Text = text;
        }

        public string Value { get; set; }

        public string Text { get; set; }
    }
}
