/*
 * Wraps an editor text view and its buffer so that callers can switch the language service's
 * built-in IntelliSense options and ask for the token at a position. The language service is found
 * through the factory's service lookup, using the buffer's language service ID, and then cached.
 * Its Preferences, GetSource and GetTokenInfo members are reached through reflection on the
 * runtime type.
 */
namespace Devart.SytaTor.Integration
{
    using System;
    using System.Reflection;
    using Microsoft.VisualStudio.Shell.Interop;
    using Microsoft.VisualStudio.TextManager.Interop;
    using Devart.SytaTor.Integration.Interop;

    public class TextEditorView: Interfaces.ITextEditorView
    {
        public TextEditorView(IVsTextView vsTextView, FrameFactory factory)
        {
            this.factory = factory;
            this.vsTextView = vsTextView;
            // The buffer is fetched once here; GetLanguageInfo later reads its language service ID
            // from it.
            vsTextView.GetBuffer(out vsTextLines);
        }

        public void EnableNativeIntellisense(bool enable)
        {
            IVsLanguageInfo languageInfo = GetLanguageInfo();

            PropertyInfo propertyInfo = languageInfo != null ? languageInfo.GetType().GetProperty("Preferences", BindingFlags.Public | BindingFlags.Instance) : null;

            // Nothing changes when there is no language info or its type has no public Preferences
            // property. Otherwise, all three option properties must exist on the preferences
            // object.
            if (propertyInfo != null)
            {
                object value = propertyInfo.GetValue(languageInfo, null);
                value.GetType().GetProperty("EnableQuickInfo", BindingFlags.Public | BindingFlags.Instance).SetValue(value, enable, null);
                value.GetType().GetProperty("AutoListMembers", BindingFlags.Public | BindingFlags.Instance).SetValue(value, enable, null);
                value.GetType().GetProperty("ParameterInformation", BindingFlags.Public | BindingFlags.Instance).SetValue(value, enable, null);
            }
        }

        public IVsLanguageInfo GetLanguageInfo()
        {
            // Only a non-null result is cached. An empty language ID, or a service that is not an
            // IVsLanguageInfo, yields null, and the lookup is repeated on the next call.
            if (languageInfo == null)
            {
                Guid langId = Guid.Empty;
                vsTextLines.GetLanguageServiceID(out langId);

                if (langId != Guid.Empty)
                {
                    languageInfo = factory.GetDteService(langId) as IVsLanguageInfo;
                }
            }
            return languageInfo;
        }

        public IVsTextView GetTextView()
        {
            return vsTextView;
        }

        public Interfaces.VsTokenType GetTokenType(int x, int y, out int startIndex, out int endIndex)
        {
            Interfaces.VsTokenType tokenType = Interfaces.VsTokenType.Unknown;
            // These defaults are returned when the language info has no public
            // GetSource(IVsTextView) method.
            startIndex = endIndex = -1;

            // Expects a non-null result, which is dereferenced without a check.
            IVsLanguageInfo langInfo = GetLanguageInfo();

            MethodInfo getSourceMethodInfo = langInfo.GetType().GetMethod("GetSource", BindingFlags.Public | BindingFlags.Instance, null, new Type[] { typeof(IVsTextView) }, null);
            if (getSourceMethodInfo != null)
            {
                object source = getSourceMethodInfo.Invoke(langInfo, new object[] { vsTextView });

                // GetTokenInfo receives y before x, so a call with x = 5 and y = 2 passes (2, 5).
                object tokenInfo = source.GetType().GetMethod("GetTokenInfo", BindingFlags.Public | BindingFlags.Instance).Invoke(source, new object[] { y, x });

                var tokenInfoType = tokenInfo.GetType();
                startIndex = (int)tokenInfoType.GetProperty("StartIndex", BindingFlags.Public | BindingFlags.Instance).GetValue(tokenInfo, null);
                endIndex = (int)tokenInfoType.GetProperty("EndIndex", BindingFlags.Public | BindingFlags.Instance).GetValue(tokenInfo, null);
                // The boxed Type value is cast directly to VsTokenType, so the numeric values of
                // the two enumerations must line up.
                tokenType = (global::Devart.SytaTor.Integration.Interfaces.VsTokenType)tokenInfoType.GetProperty("Type", BindingFlags.Public | BindingFlags.Instance).GetValue(tokenInfo, null);
            }


            return tokenType;
        }

        FrameFactory factory;
        IVsTextView vsTextView;
        IVsTextLines vsTextLines;
        IVsLanguageInfo languageInfo;
    }
}
