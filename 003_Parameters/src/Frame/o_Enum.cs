/*
 * o_Enum pairs an integer value with display text, kept in public fields that are also wrapped by
 * properties. os_Enum holds an array of them plus an isValid flag that its constructor sets to
 * false.
 */
namespace Frame
{
    public class o_Enum
    {
        public int _SelectedValue = 0;
        public int SelectedValue
        {
            get { return _SelectedValue; }
            set
            {
                _SelectedValue = value;
            }
        }

        public string DisplayMember
        {
            get { return _DisplayMember; }
            set { _DisplayMember = value; }
        }

        public string _DisplayMember = "";

        public o_Enum() { }
        public o_Enum(int value, string display)
        {
            _SelectedValue = value;
            _DisplayMember = display;
        }
    }

    public class os_Enum
    {
        public o_Enum[] objs;
        public bool isValid;

        public os_Enum()
        {
            isValid = false;
        }
    }
}
