/*
 * Calls the word steps of TextProcessor directly; each rewrites its Text property in place, and
 * the tests read the result back from there.
 */
namespace IxvaRia.co.uk.Tests {
    using IxvaRia.co.uk.Utilities;
    using Xunit;

    public class TextProcessorTests {
        [Fact]
        public void RepeatedWordsKeepsWordsOccurringMoreThanNTimesCountedByExactCase() {
            // Counts are b 2, a 2, c 3, Cat 2, cat 1, the double space adding no word; more than 2
            // keeps only c, more than 1 keeps b, a, c, Cat once each in first-seen order.
            TextProcessor textProcessor = new TextProcessor { Text = "b a b  c c c Cat cat Cat a" };
            textProcessor.RepeatedWords(2);
            Assert.Equal("c", textProcessor.Text);

            textProcessor.Text = "b a b  c c c Cat cat Cat a";
            textProcessor.RepeatedWords(1);
            Assert.Equal("b a c Cat", textProcessor.Text);
        }

        [Fact]
        public void RemoveDuplicatesIsCaseSensitiveButRemoveWordsIsNot() {
            TextProcessor textProcessor = new TextProcessor { Text = "Cat cat dog Cat THE and" };
            // Only the second, exact-case Cat goes.
            textProcessor.RemoveDuplicates();
            Assert.Equal("Cat cat dog THE and", textProcessor.Text);

            textProcessor.IgnoreList = "the, And,CAT";
            // Entries split by commas, with or without spaces, match words of any case, leaving
            // dog.
            textProcessor.RemoveWords();
            Assert.Equal("dog", textProcessor.Text);
        }

        [Fact]
        public void DelimitTrimsAnyOfItsCharactersFromTheEnds() {
            TextProcessor textProcessor = new TextProcessor { Text = "a b c" };
            textProcessor.Delimit(", ");
            Assert.Equal("a, b, c", textProcessor.Text);

            textProcessor.Text = "a b ,";
            // Space and comma are both characters of the delimiter, so both are trimmed from the
            // end.
            textProcessor.Delimit(", ");
            Assert.Equal("a, b", textProcessor.Text);
        }

        [Fact]
        public void EmptyOrAllDigitTextStaysEmptyThroughTheSteps() {
            // Removing the digits of 2026 empties the text, which must stay empty through the
            // later steps and count as 0 words.
            foreach (string text in new[] { "", "2026" }) {
                TextProcessor textProcessor = new TextProcessor { Text = text };
                textProcessor.RemoveNumbers();
                textProcessor.RemoveLineFeeds();
                textProcessor.RemoveTabs();
                textProcessor.RemovePunctuation();
                textProcessor.RemoveSingleCharacters();
                textProcessor.RemoveMultipleSpaces();
                Assert.Equal("", textProcessor.Text);
                Assert.Equal(0, TextProcessor.WordCount(textProcessor.Text));
            }
        }
    }
}
