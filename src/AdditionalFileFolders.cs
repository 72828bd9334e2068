using System;
using System.Linq;
using System.Windows.Forms;

namespace EmailFiler
{
    public partial class AdditionalFileFolders : Form
    {
        /// <summary>
        /// Static, so PickProject reads the choices after this form has closed. Each opening starts
        /// them from "", so a cancelled one leaves PickProject's earlier choice.
        /// </summary>
        public static string DestinationFolder2 = "";
        public static string DestinationFolder3 = "";
        public static string DestinationFolder2Friendly = "";
        public static string DestinationFolder3Friendly = "";

        public AdditionalFileFolders()
        {
            InitializeComponent();
            DestinationFolder2 = "";
            DestinationFolder3 = "";
            DestinationFolder2Friendly = "";
            DestinationFolder3Friendly = "";

            // Each list gets its own copy, so choosing in one does not move the other.
            LoadFolders(cbFolder2);
            LoadFolders(cbFolder3);

            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterScreen;
        }

        private static void LoadFolders(ComboBox comboBox)
        {
            comboBox.DisplayMember = "PublicFolderName";
            comboBox.ValueMember = "PublicFolderPath";
            comboBox.DataSource = PickProject.pfList.ToList();
            comboBox.SelectedIndex = -1;
        }

        private void butOK_Click(object sender, EventArgs e)
        {
            // As in PickProject, the leading backslashes are removed from the stored paths.
            if (cbFolder2.SelectedItem != null)
            {
                DestinationFolder2 = cbFolder2.SelectedValue.ToString().TrimStart('\\');
                DestinationFolder2Friendly = cbFolder2.Text;
            }

            if (cbFolder3.SelectedItem != null)
            {
                DestinationFolder3 = cbFolder3.SelectedValue.ToString().TrimStart('\\');
                DestinationFolder3Friendly = cbFolder3.Text;
            }
            Close();
        }

        private void butCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
