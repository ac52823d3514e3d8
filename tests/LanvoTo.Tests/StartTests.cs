/*
 * Opens the main window and checks the figures its labels show before any input.
 */
using Xunit;

namespace LanvoTo.Tests
{
    public class StartTests
    {
        [Fact]
        public void WindowStartsWithWorkingFigures()
        {
            Window.Run(w =>
            {
                Assert.Equal("5 %", w.Text("rakeLabel"));
                Assert.EndsWith(" %", w.Text("preROILabel"));
                Assert.Equal("100", w.Text("totalDistLabel"));
                // The frequency total starts equal to the base box.
                Assert.Equal(w.Text("freqBaseTextBox"), w.Text("totalFreqLabel"));
            });
        }
    }
}
