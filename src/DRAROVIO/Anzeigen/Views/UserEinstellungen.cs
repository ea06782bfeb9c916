/*
 * A form for picking a user name from the import users in the database and storing it as the
 * UserName setting. The constructor fills the combo box and preselects the stored name, and the
 * save button writes the selection back.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using DRAROVIO.Anzeigen.DataLayer;

namespace ImportApp.DRAROVIO.Anzeigen.Views
{
    public partial class UserEinstellungen : Form
    {
        public UserEinstellungen()
        {
            InitializeComponent();

            DBConnection db = new DBConnection();

            ArrayList importUserArray = db.GetImportUser();
     
            // Each entry is cast to string; a non-string entry throws InvalidCastException out of
            // the constructor.
            foreach (string importUser in importUserArray)
            {
                cbx_User.Items.Add(importUser);
            }
            //eventuell vorher gespeicherten default User voreinstellen...
            try
            {
               // Any exception here is swallowed; the user then has to choose a name before
               // saving.
               cbx_User.SelectedItem = Properties.Settings.Default.UserName;
            }
            catch (Exception)
            {
                //kein validen default read, muss vom benutzer selber festgelegt werden
            }

        }


        private void button1_Click(object sender, EventArgs e)
        {
            // Saving without a selection only shows a warning and stores nothing.
            if (this.cbx_User.SelectedItem == null)
            {
                MessageBox.Show("Bitte wählen Sie einen Benutzer aus.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            Properties.Settings.Default.UserName = this.cbx_User.SelectedItem.ToString();
            try
            {
                Properties.Settings.Default.Save();
                MessageBox.Show("Ihre Einstellung wurde gespeichert.");

            }
            catch (Exception ex)
            {

                MessageBox.Show("Fehler beim Speichern der Konfiguration: " + ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                // After the error box, the exception is rethrown out of the click handler.
                throw;
            }  
        }


        //ignoriert alle Key Eingaben in das ComboBox Steuerelement
        private void cbx_GSName_KeyDown(object sender, KeyEventArgs e)
        {
            // Every key press is suppressed, so no text can be typed and a name can only be picked
            // from the list.
            e.SuppressKeyPress = true;
        }

    }
}
