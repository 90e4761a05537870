/*
 * Plays the game through the real windows with a Player. A test signs up and logs in a fresh user,
 * can force a known secret word by reflection, types keys, and then checks tile texts and colours,
 * message-box captions and the score label. One test works on StringArrayClass directly to fix how
 * repeated letters are counted.
 */
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace HarfHazinesi.Tests
{
    public class GameTests
    {
        /// <summary>
        /// Tiles are named btnClone_row_column, where the row is the guess and the column the
        /// letter's position.
        /// </summary>
        private static string Tile(FormGame game, int row, int column)
        {
            return game.Controls[string.Format("btnClone_{0}_{1}", row, column)].Text;
        }
        private static Color[] RowColours(FormGame game, int row)
        {
            Color[] colours = new Color[5];
            for (int i = 0; i < 5; i++)
                colours[i] = game.Controls[string.Format("btnClone_{0}_{1}", row, i)].BackColor;
            return colours;
        }
        private static void SetWord(FormGame game, string word)
        {
            // selectedWord is private to FormGame; overwriting it replaces the random word, so the
            // expected colours are known in advance.
            typeof(FormGame).GetField("selectedWord", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(game, word);
        }

        [Fact]
        public void AKnownWordColoursItsRowAndMovesToTheNext()
        {
            using (Player player = new Player())
            {
                FormGame game = Player.Game(player.SignUpAndLogIn());
                SetWord(game, "kalem");
                // \r is Enter: it submits row 0, and the k typed after it has to land in row 1,
                // column 0.
                Player.Type(game, "Çatal\rk");
                // the second a is grey: the word holds one a, and the green one has claimed it
                Assert.Equal(new[] { Color.DimGray, Color.LightGreen, Color.DimGray, Color.DimGray, Color.Gold }, RowColours(game, 0));
                Assert.Equal("k", Tile(game, 1, 0));
                // The sign-up box is the only one allowed: entering a known word raises no other
                // message.
                Assert.Empty(player.Captions.FindAll(c => c != "İşlem başarılı"));
            }
        }

        [Fact]
        public void AnUnknownWordIsRefusedAndTheRowStays()
        {
            using (Player player = new Player())
            {
                FormGame game = Player.Game(player.SignUpAndLogIn());
                Player.Type(game, "abcde\rk");
                // Entering abcde opens a second box, with an empty caption, and the row keeps its
                // uncoloured tiles.
                Assert.Equal(new[] { "İşlem başarılı", "" }, player.Captions);
                Assert.Equal(new[] { Color.Gainsboro, Color.Gainsboro, Color.Gainsboro, Color.Gainsboro, Color.Gainsboro }, RowColours(game, 0));
                Assert.Equal("", Tile(game, 1, 0));
            }
        }

        [Fact]
        public void BackspaceTakesTheLastLetterBack()
        {
            using (Player player = new Player())
            {
                FormGame game = Player.Game(player.SignUpAndLogIn());
                Player.Type(game, "ab\bc");
                Assert.Equal("ac", Tile(game, 0, 0) + Tile(game, 0, 1) + Tile(game, 0, 2));
            }
        }

        [Fact]
        public void TheRightWordWinsTenPointsAndANewGame()
        {
            using (Player player = new Player())
            {
                FormMain main = player.SignUpAndLogIn();
                FormGame game = Player.Game(main);
                // lblSelectedWord holds the secret word even while hidden, so typing its text is a
                // right guess.
                Player.Type(game, game.Controls["lblSelectedWord"].Text + "\r");
                Assert.Contains("TEBRİKLER!!!", player.Captions);
                Assert.Equal("Puan : 10", main.Controls["lblPuan"].Text);
                Assert.Equal("", Tile(game, 0, 0));
                Assert.NotEqual("", game.Controls["lblSelectedWord"].Text);
            }
        }

        [Fact]
        public void SixWrongRowsLoseAndStartANewGame()
        {
            using (Player player = new Player())
            {
                FormGame game = Player.Game(player.SignUpAndLogIn());
                SetWord(game, "kalem");
                // Six wrong guesses fill rows 0 to 5; after the losing box the board is cleared,
                // so the next letter starts row 0 again.
                for (int row = 0; row < 6; row++)
                    Player.Type(game, "kitap\r");
                Assert.Contains("Oyunu kaybettiniz", player.Captions);
                Assert.Equal("", Tile(game, 5, 0));
                Player.Type(game, "k");
                Assert.Equal("k", Tile(game, 0, 0));
            }
        }

        [Fact]
        public void TheCheckboxShowsAndHidesTheWord()
        {
            using (Player player = new Player())
            {
                FormGame game = Player.Game(player.SignUpAndLogIn());
                CheckBox showResult = (CheckBox)game.Controls["cbShowRes"];
                showResult.Checked = true;
                Assert.True(game.Controls["lblSelectedWord"].Visible);
                showResult.Checked = false;
                Assert.False(game.Controls["lblSelectedWord"].Visible);
                // After the checkbox has taken the focus, typed keys still have to reach the game
                // through the panel's focus handler in FormMain.
                Player.Type(game, "k");
                Assert.Equal("k", Tile(game, 0, 0));
            }
        }

        [Fact]
        public void ARepeatedLetterTurnsGoldOnlyAsOftenAsTheWordHoldsIt()
        {
            // araba holds three a and one b. The green a claims one a, leaving two for gold, and b
            // is gold only once. z is not in the word at all.
            StringArrayClass sac = new StringArrayClass("araba");
            sac.greenCounter("a");
            Assert.True(sac.yellowChecker("a"));
            Assert.True(sac.yellowChecker("a"));
            Assert.False(sac.yellowChecker("a"));
            Assert.True(sac.yellowChecker("b"));
            Assert.False(sac.yellowChecker("b"));
            Assert.False(sac.yellowChecker("z"));
        }
    }
}
