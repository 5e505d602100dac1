using System;
using System.Collections.Generic;
using System.Linq;

namespace IxvaRia.co.uk.Utilities
{
    public class TextProcessor
    {
        private string _text;

        /// <summary>
        /// The text to process
        /// </summary>
        public string Text {
            get { return _text; }
            // Every assignment copies the current value into OldText, so each method assigns Text
            // once and OldText holds the text from before it.
            set { OldText = _text; _text = value; }
        }

        /// <summary>
        /// Stores the last state of the text property
        /// </summary>
        public string OldText { get; set; }

        /// <summary>
        /// Comma seperated list of ignored words
        /// </summary>
        public string IgnoreList { get; set; }

        #region Text processing helpers

        /// <summary>
        /// Counts the words in a text, the runs of characters between white space
        /// </summary>
        /// <param name="sText">The text to count</param>
        /// <returns>The number of words, 0 for an empty text</returns>
        public static int WordCount(string sText) {
            return sText.Split((char[])null, StringSplitOptions.RemoveEmptyEntries).Length;
        }

        /// <summary>
        /// Removes punctuation from the set of words
        /// </summary>
        public void RemovePunctuation() {
            // Starting from an empty string, so an empty Text stays empty.
            string sProcessed = string.Empty;

            foreach (char c in Text) {
                // we dont want hyphens etc... so we can assume all symbols are to be removed.
                if (Char.IsPunctuation(c) || Char.IsSymbol(c))
                    sProcessed += " ";
                else
                    sProcessed += c;
            }

            Text = sProcessed;
        }

        /// <summary>
        /// Removes numbers from the text
        /// </summary>
        public void RemoveNumbers() {
            // The seed is an empty string, so an empty or all-digit Text becomes empty.
            Text = Text.Where(c => !Char.IsDigit(c)).Aggregate(string.Empty, (current, c) => current + c);
        }

        /// <summary>
        /// Removes any word of a single character
        /// </summary>
        public void RemoveSingleCharacters()
        {
            string[] sWords = Text.Split(' ');
            // Splitting on single spaces keeps empty entries, and these are dropped as too short.
            string sProcessed = sWords.Where(word => word.Length > 1).Aggregate(string.Empty, (current, word) => current + word + " ");
            Text = sProcessed.Trim();
        }

        #endregion

        #region Preprocessing

        /// <summary>
        /// Removes any CR/LF from the text
        /// </summary>
        public void RemoveLineFeeds() {
            // Line breaks become spaces rather than being removed, so words on adjacent lines do
            // not merge.
            string sProcessed = string.Empty;
            foreach (char c in Text)
                if(c == '\r' || c == '\n')
                    sProcessed += " "; // replace the lf/cr with a space
                else
                    sProcessed += c.ToString();

            Text = sProcessed;
        }

        /// <summary>
        /// Replaces any tab in the text with a space
        /// </summary>
        public void RemoveTabs() {
            // Tabs become spaces rather than being removed, so words either side do not merge.
            Text = Text.Replace('\t', ' ');
        }

        /// <summary>
        /// Ofter this will happen removing punctuation / numbers as we dont replace them
        /// </summary>
        public void RemoveMultipleSpaces() {
            string [] sWords = Text.Split(' ');
            // Consecutive spaces split into empty entries, which are skipped here, so "a  b"
            // becomes "a b".
            string sProcessed = sWords.Where(word => (word != " ") && (!string.IsNullOrEmpty(word))).Aggregate(string.Empty, (current, word) => current + word + " ");
            Text = sProcessed.Trim();
        }

        public void RemoveDuplicates()
        {
            string[] sWords = Text.Split(' ');
            // Distinct is case-sensitive and keeps the first occurrence in its original order, so
            // "Cat cat" keeps both words.
            string[] sDistinct = sWords.Distinct().ToArray();
            string sProcessed = sDistinct.Aggregate((string)null, (current, s) => current + s + " ");
            Text = sProcessed.Trim();
        }

        public void RemoveWords() {
            // Entries are trimmed and compared case-insensitively, so an IgnoreList of "the, And"
            // removes "THE" and "and".
            string[] sIgnoredList = IgnoreList.Split(',');
            string[] sWords = Text.Split(' ');

            string sNewString = string.Empty;
            foreach (string sWord in sWords) {
                bool bCanWrite = true;
                foreach (string sIgnore in sIgnoredList) {
                    if (sWord.Trim().ToLower() == sIgnore.Trim().ToLower())
                        bCanWrite = false;
                }

                if (bCanWrite)
                    sNewString += sWord + " ";
            }

            Text = sNewString.Trim();
        }

        #endregion

        #region Processing

        public enum Case {
            Upper = 1,
            Lower = 2,
            Normal = 3
        }

        /// <summary>
        /// Case.Normal matches no branch and leaves Text unchanged.
        /// </summary>
        public void SetCase(Case c) {

            switch (c) {
                case Case.Upper:
                    Text = Text.ToUpper();
                    break;

                case Case.Lower:
                    Text = Text.ToLower();
                    break;

            }

        }

        /// <summary>
        /// Dirty razor, i dont like this use of dictionary but for testing it will have to suffice.
        /// </summary>
        /// <param name="repeats">sets the amount of repeats to show</param>
        public void RepeatedWords(int repeats) {
            Dictionary<string, int> repeatedWords = new Dictionary<string, int>();
            string[] sWords = Text.Split(' ');

            int iCount;
            foreach (string sWord in sWords) {
                // This holds the running count per exact word, so "Cat" and "cat" are counted
                // separately.
                repeatedWords[sWord] = repeatedWords.TryGetValue(sWord, out iCount) ? ++iCount : 1;
            }

            // Empty entries from double spaces would otherwise be counted as a word.
            repeatedWords.Remove("");

            string sProcessed = string.Empty;
            foreach (KeyValuePair<string, int> wordCount in repeatedWords) {
                // The comparison is strictly greater, so repeats = 1 keeps only words that
                // occur two or more times.
                if (wordCount.Value > repeats)
                    sProcessed += wordCount.Key + " ";
            }

            Text = sProcessed.Trim();
        }

        /// <summary>
        /// Sorts the words into alphabetical order
        /// </summary>
        public void Sort() {
            string[] sWords = Text.Split(' ');
            string sProcessed = string.Empty;
            Array.Sort(sWords);
            foreach (string sWord in sWords) {
                sProcessed += sWord + " ";
            }

            Text = sProcessed.Trim();
        }

        /// <summary>
        /// Delimits the set of strings by sDelimit
        /// </summary>
        public void Delimit(string sDelimit) {
            string[] sWords = Text.Split(' ');
            string sProcessed = string.Empty;
            foreach (string sWord in sWords) {
                sProcessed = sProcessed + sWord + sDelimit;
            }
            
            // Trim removes any of the delimiter's characters from both ends. With ", " it strips
            // trailing commas and spaces in any order.
            Text = sProcessed.Trim(sDelimit.ToCharArray());
        }

        /// <summary>
        /// Wraps the word in a char
        /// </summary>
        public void Wrap(char c) {
            string[] sWords = Text.Split(' ');
            string sProcessed = string.Empty;

            foreach (string sWord in sWords) {
                // Words are wrapped whole, so empty entries from double spaces become a bare pair
                // of wrap characters.
                sProcessed += (c + sWord + c + ' ');
            }

            Text = sProcessed.Trim();
        }

        /// <summary>
        /// Wraps the word in characters
        /// </summary>
        public void Wrap(string sWrap) {
            string[] sWords = Text.Split(' ');
            string sProcessed = string.Empty;

            foreach (string sWord in sWords) {
                sProcessed += (sWrap + sWord + sWrap + ' ');
            }

            Text = sProcessed.Trim();
        }
            
        #endregion
    }
}
