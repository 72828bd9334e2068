/*
 * Holds one piece of update text, which is set through the constructor and can be changed later.
 */
namespace EmailFiler.Configuration
{

    public class UpdateData
    {
        private string _UpdateText;

        public string UpdateText
        {
            get { return _UpdateText; }
            set { _UpdateText= value; }
        }

        public UpdateData(string UpdateText)
        {
            this.UpdateText = UpdateText;
        }
    }
}
