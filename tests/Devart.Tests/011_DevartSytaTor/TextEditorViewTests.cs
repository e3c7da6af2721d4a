/*
 * Tests the editor view the factory builds over a TextView whose text lines carry the SQL language
 * service's GUID, registered as a DTE service. One test turns native IntelliSense off and checks
 * the service's preferences. The other reads the token type and span at a position.
 */
using Devart.SytaTor.Integration.Interfaces;
using IdeHost;
using Xunit;

namespace Devart.Tests.Integration
{
    public class TextEditorViewTests
    {
        private readonly SqlLanguageService languageService = new SqlLanguageService();
        private readonly ITextEditorView editor;

        public TextEditorViewTests()
        {
            var host = new IntegrationHost();
            // The service GUID matches the one on the TextLines, and GetLanguageInfo returns this
            // exact instance.
            host.Dte.AddService(IntegrationHost.SqlLanguageServiceId, languageService);
            editor = host.Factory.CreateEditorView(new TextView(new TextLines(IntegrationHost.SqlLanguageServiceId, "SELECT name\nFROM sys.objects")));
        }

        [Fact]
        public void NativeIntellisenseIsTurnedOffAtTheLanguageService()
        {
            editor.EnableNativeIntellisense(false);

            Assert.Same(languageService, editor.GetLanguageInfo());
            Assert.False(languageService.Preferences.EnableQuickInfo);
            Assert.False(languageService.Preferences.AutoListMembers);
            Assert.False(languageService.Preferences.ParameterInformation);
        }

        [Fact]
        public void TokenTypeIsReadAtColumnAndLine()
        {
            int start, end;

            VsTokenType type = editor.GetTokenType(2, 1, out start, out end);

            Assert.Equal(VsTokenType.Keyword, type);
            Assert.Equal(0, start);
            Assert.Equal(3, end);
        }
    }
}
