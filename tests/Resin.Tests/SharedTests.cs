using System;
using System.Globalization;
using System.Reflection;
using System.Windows.Forms;
using App;
using valvivo.flanguage;
using valvivo.ui;
using Xunit;

namespace Resin.Tests
{
    public class SharedTests
    {
        private sealed class Channel : IChannel
        {
            public Channel(bool isOutput) { IsOutput = isOutput; }
            public bool IsOutput { get; }
        }

        [Fact]
        public void PairTakesAnInputThenAnOutput()
        {
            var input = new Channel(false);
            var output = new Channel(true);
            var pair = new Pair(input, output);
            Assert.Same(input, pair.First);
            Assert.Same(output, pair.Second);
            Assert.Throws<ArgumentException>(() => new Pair(output, output));
            Assert.Throws<ArgumentException>(() => new Pair(input, input));
        }

        [Fact]
        public void EnumLabelReadsTheMembersTextThroughFLang()
        {
            FLang.Culture = new CultureInfo("fr-FR");
            var label = typeof(NestOrigin).GetField(nameof(NestOrigin.TopLeft)).GetCustomAttribute<EnumLabelAttribute>();
            Assert.Equal(FLang.TopLeft, label.Text);
        }

        [Fact]
        public void ResourceApplierKeepsTextsNoResourceHolds()
        {
            using (var form = new Form { Name = "AdvancedSettings", Text = "form" })
            using (var toolTip = new ToolTip())
            {
                var button = new Button { Name = "GridSnap", Text = "snap" };
                var strip = new ToolStrip();
                strip.Items.Add(new ToolStripMenuItem("file") { Name = "ExportStl" });
                form.Controls.Add(button);
                form.Controls.Add(strip);
                ResourceApplier.LocalizeForm(form, toolTip);
                Assert.Equal("form", form.Text);
                Assert.Equal("snap", button.Text);
                Assert.Equal("file", strip.Items[0].Text);
                Assert.Equal(string.Empty, toolTip.GetToolTip(button));
            }
        }
    }
}
