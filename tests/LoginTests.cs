/*
 * Drives the login form through a Player and checks the accounts DataAccessClass keeps. The tests
 * cover sign-up and refusing a taken name, login opening the main window, a reset that needs the
 * favourite object, and ten points per win. Each Player makes a new username, so accounts left
 * from earlier runs don't meet these tests.
 */
using Xunit;

namespace HarfHazinesi.Tests
{
    public class LoginTests
    {
        [Fact]
        public void SignUpMakesTheAccountOnceAndRefusesATakenName()
        {
            using (Player player = new Player())
            {
                player.SignUp();
                player.Click("btnSignUp");
                // The second click on Kayıt ol finds the name taken, and the count of 1 afterwards
                // shows no second account was added.
                Assert.Equal(new[] { "İşlem başarılı", "İşlem başarısız" }, player.Captions);
                Assert.Equal(1, new DataAccessClass().userCheck(player.Username, "pw"));
                Assert.Equal(1, new DataAccessClass().userExist(player.Username, "kalem"));
                // The stored password has to differ from the typed one while userCheck still
                // accepts pw.
                Assert.NotEqual("pw", player.StoredPassword());
            }
        }

        [Fact]
        public void LogInOpensTheMainWindowOnlyWithTheRightPassword()
        {
            using (Player player = new Player())
            {
                player.SignUp();
                player.Fill("wrong", "");
                player.Click("btnLogin");
                Assert.Null(player.MainWindow());
                // Captions[0] is the sign-up box and Captions[1] is the failed login.
                Assert.Equal("Giriş başarısız", player.Captions[1]);

                player.Fill("pw", "");
                player.Click("btnLogin");
                Assert.Equal("Puan : 0", player.MainWindow().Controls["lblPuan"].Text);
                // Once the main window opens, the login form is hidden rather than closed.
                Assert.False(player.LoginForm.Visible);
            }
        }

        [Fact]
        public void ResetNeedsTheFavouriteObjectThenTheNewPasswordLetsIn()
        {
            using (Player player = new Player())
            {
                player.SignUp();
                player.Fill("new", "kitap");
                player.Click("btnReset");
                // A wrong favourite object leaves the old password in place, so new is still
                // refused.
                Assert.Equal(0, new DataAccessClass().userCheck(player.Username, "new"));

                player.Fill("new", "kalem");
                player.Click("btnReset");
                player.Click("btnLogin");
                Assert.NotNull(player.MainWindow());
                Assert.Equal(0, new DataAccessClass().userCheck(player.Username, "pw"));
                Assert.NotEqual("new", player.StoredPassword());
            }
        }

        [Fact]
        public void EachWinAddsTenPoints()
        {
            using (Player player = new Player())
            {
                DataAccessClass dac = new DataAccessClass();
                dac.addNewUser(player.Username, "pw", "kalem");
                dac.userWin(player.Username);
                dac.userWin(player.Username);
                // Two wins starting from 0 give 0 + 10 + 10 = 20.
                Assert.Equal(20, dac.userPuan(player.Username));
            }
        }
    }
}
