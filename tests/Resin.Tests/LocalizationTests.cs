using System.Globalization;
using System.Threading;
using valvivo.flanguage;
using Xunit;

namespace Resin.Tests
{
    public class LocalizationTests
    {
        [Fact]
        public void TextsReadUnderAnyCultureWithoutThrowing()
        {
            Thread.CurrentThread.CurrentUICulture = new CultureInfo("de-DE");
            FLang.Culture = new CultureInfo("nl-NL");
            // A plain key that no resource holds reads as the key itself.
            Assert.Equal("AdvancedSettings", FLang.AdvancedSettings);
            Assert.Equal("SupportsAndSprues", FLang.SupportsAndSprues);
            // A hidden key reads as its placeholder: stable, and distinct between keys.
            Assert.Equal(FLang.PerspectiveView, FLang.PerspectiveView);
            Assert.NotEqual(FLang.PerspectiveView, FLang.PixelCocoonThickness);
            Assert.False(string.IsNullOrEmpty(FLang.PerspectiveView));
        }
    }
}
