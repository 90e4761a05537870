/*
 * Runs the login window. Each of its three buttons reads the username, password and
 * favourite-object boxes and passes them to a DataAccessClass instance, which answers with counts.
 * A successful login hides this form and opens the main window. That window's closing then closes
 * this form, so the application started on it ends.
 */
using System;
using System.Windows.Forms;

namespace HarfHazinesi
{
    public partial class FormLogin : Form
    {
        private DataAccessClass dac = new DataAccessClass();
        public FormLogin()
        {
            InitializeComponent();
        }
        private void btnLogin_Click(object sender, EventArgs e)
        {
            if (dac.userCheck(txtUsername.Text, txtPassword.Text) > 0)
            {
                FormMain formMain = new FormMain(txtUsername.Text);
                // Program.Main runs the message loop on this form, and a hidden form keeps it
                // going, so this handler is what ends the loop once the main window shuts.
                formMain.FormClosed += (s, args) => Close();
                Hide();
                formMain.Show();
            }
            else
            {
                MessageBox.Show("Kullanıcı adı veya şifre hatalı", "Giriş başarısız");
            }
        }
        private void btnSignUp_Click(object sender, EventArgs e)
        {
            if (dac.userExist(txtUsername.Text) > 0)
            {
                MessageBox.Show("Bu kullanıcı adı alınmış", "İşlem başarısız");
            }
            else
            {
                dac.addNewUser(txtUsername.Text, txtPassword.Text, txtFavObject.Text);
            }
        }
        private void btnReset_Click(object sender, EventArgs e)
        {
            // The reset goes ahead only when the username and favourite object match a stored
            // account, and the password box then holds the new password.
            if (dac.userExist(txtUsername.Text, txtFavObject.Text) > 0)
            {
                dac.resetPassword(txtUsername.Text, txtPassword.Text);
            }
            else
            {
                MessageBox.Show("Kullanıcı adı ile favori nesne eşleşmiyor", "İşlem başarısız");
            }
        }
    }
}
