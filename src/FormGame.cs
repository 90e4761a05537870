/*
 * Runs a five-letter word-guessing game on a six-row grid of letter buttons. Load clones btnSample
 * into 30 buttons named btnClone_row_col and picks a random word. KeyPress fills the current row,
 * with rowNum and columnNum tracking the cursor and checkWord holding the typed letters. Enter on
 * a full row checks the guess against the word list and colours it in wordMatcher. The game then
 * records a win through DataAccessClass, moves to the next row, or ends the round after the sixth
 * miss; a finished round gets a new word and a cleared grid.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Text.RegularExpressions;

namespace HarfHazinesi
{
    public partial class FormGame : Form
    {
        /// <summary>
        /// Caller's panel; it receives focus whenever the answer checkbox changes, and the first
        /// constructor copies its colour to the form.
        /// </summary>
        private Panel _pnlControl;
        /// <summary>
        /// Caller-owned label that is rewritten with the new score after each win.
        /// </summary>
        private Label _lblUserPuan;
        private readonly string _username;
        /// <summary>
        /// Current answer; wordMatcher indexes its first five characters, so it must be at least
        /// five long.
        /// </summary>
        private string selectedWord = "";
        private WordAccessClass wac = new WordAccessClass();
        private DataAccessClass dac = new DataAccessClass();
        /// <summary>
        /// Row the next guess goes into, 0 to 5; reaching 6 ends the round.
        /// </summary>
        private int rowNum = 0;
        private int columnNum = 0;
        /// <summary>
        /// Letters typed in the current row, at most five; Enter acts only when there are exactly
        /// five.
        /// </summary>
        private string checkWord = "";
        private int pastWidth = -1;
        public FormGame(string username,Label lblPuan,Panel pnlControl)
        {
            InitializeComponent();
            _username = username;
            _lblUserPuan = lblPuan;
            _pnlControl = pnlControl;

            this.BackColor = pnlControl.BackColor;

            pastWidth = this.Width;
        }
        /// <summary>
        /// Resizes the template button before Load runs. createButtons copies its width, height and
        /// font, so every grid cell and the spacing between cells follow these values. Unlike the
        /// first constructor, it keeps the form's designer colour.
        /// </summary>
        public FormGame(string username,Label lblPuan,Panel pnlControl, int width,int height,int fontSize)
        {
            InitializeComponent();
            _username = username;
            _lblUserPuan = lblPuan;
            _pnlControl = pnlControl;

            pastWidth = this.Width;
            this.btnSample.Width = width;
            this.btnSample.Height = height;
            this.btnSample.Font = new Font("Georgia", fontSize, FontStyle.Bold);
        }
        private void FormGame_Load(object sender, EventArgs e)
        {
            createButtons();
            selectedWord = wac.getRandomWord();
            lblSelectedWord.Text = selectedWord;
            lblSelectedWord.Visible = false;
        }
        /// <summary>
        /// Lays out the grid from the template's position. Columns start one button width plus 10
        /// pixels to its right, and each row moves down by the height plus 10. With the designer's
        /// 60×60 template at (100, 12), row 0 starts at (170, 12), the next cell is at (240, 12),
        /// and row 1 starts at (170, 82). Cells are disabled and only show letters written by
        /// stringEngine.
        /// </summary>
        private void createButtons()
        {
            int buttonSpace = 10;
            //Grid must be 6 rows and 5 columns
            Point nextLocation = new Point(btnSample.Location.X + btnSample.Width + buttonSpace, btnSample.Location.Y);

            for(int i = 0; i < 6; i++)
            {
                for (int j = 0; j < 5;j++)
                {
                    Button cloneSampleBtn = new Button {Name = string.Format("btnClone_{0}_{1}", i, j), Text = "", Font = btnSample.Font, BackColor = btnSample.BackColor, Height = btnSample.Height, Width = btnSample.Width, Enabled = false };
                    cloneSampleBtn.FlatStyle = btnSample.FlatStyle;
                    cloneSampleBtn.FlatAppearance.BorderSize = btnSample.FlatAppearance.BorderSize;
                    cloneSampleBtn.FlatAppearance.BorderColor = btnSample.FlatAppearance.BorderColor;
                    cloneSampleBtn.Location= nextLocation;
                    nextLocation.X += btnSample.Width + buttonSpace;
                    Controls.Add(cloneSampleBtn);
                }
                nextLocation.X = btnSample.Location.X + btnSample.Width + buttonSpace;
                nextLocation.Y += btnSample.Height+buttonSpace;
            }
            // The template and the three colour samples are hidden after cloning; clearButtons
            // still reads btnSample's colour to reset the cells.
            btnSample.Visible = false;
            btnTrue.Visible = false;
            btnRound.Visible = false;
            btnFalse.Visible = false;
            Select();
            Hide(); Show();
            Focus();
        }
        private bool enterKeyCheck(KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                return true;
            }
            return false;
        }

        private void endGame()
        {
            MessageBox.Show("Kelimeniz : " + selectedWord + " idi", "Oyunu kaybettiniz");
            if (cbShowRes.Checked)
                cbShowRes.Checked = false;
            selectedWord = wac.getRandomWord();
            lblSelectedWord.Text = selectedWord;
            clearButtons();
        }
        /// <summary>
        /// The Enter, Backspace and letter checks all run for each key; Enter and Backspace never
        /// match the letter pattern, so they add nothing to the row.
        /// </summary>
        private void FormGame_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (enterKeyCheck(e))
            {
                if (checkWord.Length == 5)
                {
                    if (wac.dbWordChecker(checkWord))
                    {
                        if (rowNum < 6)
                        {
                            wordMatcher(storedString(rowNum), selectedWord);
                            // The row text is lower-cased and must equal selectedWord exactly to
                            // win.
                            if (storedString(rowNum).ToLower() == selectedWord)
                            {
                                // Unchecking first hides the answer label before the next word is
                                // written into it.
                                if(cbShowRes.Checked)
                                    cbShowRes.Checked = false;
                                MessageBox.Show("Tebrikler !! Oyunu kazandınız","TEBRİKLER!!!");
                                // The score is raised before it is read back, so the label shows
                                // the new total.
                                dac.userWin(_username);
                                this._lblUserPuan.Text = string.Format("Puan : {0}", dac.userPuan(_username));
                                selectedWord = wac.getRandomWord();
                                lblSelectedWord.Text = selectedWord;
                                clearButtons();
                            } else
                            {
                                rowNum++;
                                checkWord = string.Empty;
                                columnNum = 0;
                                // After the sixth wrong guess no rows are left, so the round ends
                                // and the grid is cleared.
                                if(rowNum == 6)
                                {
                                    endGame();
                                }
                            } 
                        }
                    } else
                    {
                        MessageBox.Show("Geçerli bir kelime girin...");
                    }
                }
            }
            if(e.KeyChar == (char)Keys.Back)
            {
                if (checkWord.Length > 0)
                {
                    // Pre-decrementing columnNum clears the last filled cell and leaves the cursor
                    // on it. checkWord is then rebuilt from the row, so it comes back in lower
                    // case.
                    this.Controls[string.Format("btnClone_{0}_{1}", rowNum, --columnNum)].Text = "";
                    checkWord = storedString(rowNum);
                }
            }

            // Matches a single ASCII letter or one of the listed Turkish letters; digits, spaces
            // and punctuation are ignored.
            Regex r = new Regex("[a-zA-ZıüğçöşİÖÜĞŞÇ]");
            String aChar = e.KeyChar.ToString();
            Match match = r.Match(aChar);
            if (match.Success){
                // A sixth letter is dropped, so a full row waits for Enter or Backspace.
                if(checkWord.Length < 5)
                {
                    stringEngine(rowNum, aChar.ToLower());
                    checkWord += aChar;
                }
            }
        }
        /// <summary>
        /// Resets all 30 cells to empty text and the template's colour, and puts the cursor back at
        /// row 0, column 0.
        /// </summary>
        private void clearButtons()
        {
            for (int i = 0; i < 6; i++)
            {
                for (int j = 0; j < 5; j++)
                {
                    this.Controls[string.Format("btnClone_{0}_{1}", i, j)].Text = "";
                    this.Controls[string.Format("btnClone_{0}_{1}", i, j)].BackColor = btnSample.BackColor;
                }
            }
            this.rowNum = 0;
            this.columnNum = 0;
            checkWord = "";
        }
        /// <summary>
        /// Writes the letter into the cell at row and columnNum and advances columnNum, but only if
        /// a button with that name exists, so a call past the fifth column changes nothing.
        /// </summary>
        private void stringEngine(int row,string lt)
        {
            bool control = false;
            foreach (Button item in this.Controls.OfType<Button>().ToList())
            {
                if (item.Name.Contains(string.Format("btnClone_{0}_{1}", row, columnNum)))
                    control = true;
            }
            if (control)
            {
                this.Controls[string.Format("btnClone_{0}_{1}", row, columnNum++)].Text = lt ?? "";
            }
        }
        /// <summary>
        /// Joins the five cell texts of a row; empty cells add nothing, so a partly filled row
        /// gives a shorter string.
        /// </summary>
        private string storedString(int row)
        {
            string wordStr = "";
            for (int i = 0; i < 5; i++)
            {
                wordStr += Controls[string.Format("btnClone_{0}_{1}", row, i)].Text;
            }
            return wordStr;
        }

        /// <summary>
        /// Shows or hides the answer label, then gives focus to the caller's panel in both cases.
        /// </summary>
        private void cbShowRes_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox checkBox = (CheckBox)sender;
            if (checkBox.Checked)
            {
                lblSelectedWord.Visible = true;
                _pnlControl.Focus();
            }
            else
            {
                lblSelectedWord.Visible = false;
                _pnlControl.Focus();
            }
        }

        /// <summary>
        /// Colours the current row in two passes. charArray[i, j] is 'Y' when guess letter i equals
        /// answer letter j at the same position, 'S' at another position and '-' otherwise; only
        /// the diagonal decides green. For answer kalem and guess kelam, positions 0, 2 and 4 turn
        /// green. The green pass ends before the second pass starts, so every greenCounter call is
        /// made before yellowChecker picks gold or dark grey for the remaining cells.
        /// </summary>
        private void wordMatcher(string source, string target)
        {
            //check the word for matching
            int[,] numArray = new int[5, 5];
            char[] targetArray = new char[5];
            char[] sourceArray = new char[5];
            char[,] charArray = new char[5, 5];
            for (int i = 0; i < 5; i++)
            {
                // Both strings need at least five characters, or the indexing throws
                // IndexOutOfRangeException.
                targetArray[i] = target[i];
                sourceArray[i] = source[i];
            }

            for (int i = 0; i < 5; i++)
            {
                for (int j = 0; j < 5; j++)
                {
                    if (targetArray[j] == sourceArray[i])
                    {
                        //eğer doğru yerdeyse
                        if (i == j)
                        {
                            charArray[i, j] = 'Y';
                        }
                        else
                        {
                            charArray[i, j] = 'S';
                        }  
                    }
                    else
                    {
                        charArray[i, j] = '-';
                    }
                }
            }

            StringArrayClass sac = new StringArrayClass(selectedWord);
            for (int i = 0; i < 5; i++)
            {
                string itemText = Controls[string.Format("btnClone_{0}_{1}", rowNum, i)].Text;
                if (charArray[i,i] == 'Y')
                {
                    Controls[string.Format("btnClone_{0}_{1}", rowNum, i)].BackColor = Color.LightGreen;
                    sac.greenCounter(itemText);
                }
            }
            for (int i = 0; i < 5; i++)
            {
                if (Controls[string.Format("btnClone_{0}_{1}", rowNum, i)].BackColor != Color.LightGreen)
                {
                    string itemText = Controls[string.Format("btnClone_{0}_{1}", rowNum, i)].Text;
                    if (sac.yellowChecker(itemText))
                    {
                        Controls[string.Format("btnClone_{0}_{1}", rowNum, i)].BackColor = Color.Gold;
                    }
                    else
                    {
                        Controls[string.Format("btnClone_{0}_{1}", rowNum, i)].BackColor = Color.DimGray;
                    }
                }
            }

            for (int i = 0; i < 5; i++)
            {
                for (int j = 0; j < 5; j++)
                {
                    Console.Write(string.Format("{0}\t", numArray[i, j]));
                }
                Console.Write("\n\n");
            }
            // Prints the match table to the console, one row per guessed letter.
            for (int i = 0; i < 5; i++)
            {
                for (int j = 0; j < 5; j++)
                {
                    Console.Write(string.Format("{0}\t", charArray[i, j]));
                }
                Console.Write("\n\n");
            }
        }

        private void FormGame_ClientSizeChanged(object sender, EventArgs e)
        {
        }
    }
}
