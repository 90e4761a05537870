using System.Collections.Generic;
using System.Linq;

namespace HarfHazinesi
{
    public class StringArrayClass
    {
        // the letters of the word that no green or gold tile has claimed yet
        private readonly List<string> _letters;
        public StringArrayClass(string word)
        {
            _letters = word.Select(c => c.ToString()).ToList();
        }
        public void greenCounter(string letter)
        {
            _letters.Remove(letter);
        }
        public bool yellowChecker(string letter)
        {
            return _letters.Remove(letter);
        }
    }
}
