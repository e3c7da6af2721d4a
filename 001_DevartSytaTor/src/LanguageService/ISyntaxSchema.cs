/*
 * Answers syntax questions: whether a char or string matches given signifiers, signifier numbers
 * and strings, a token number for text with a default, and keyword, data type and case sensitivity
 * checks.
 */
using Devart.SytaTor.LanguageService.Lexer;

namespace Devart.SytaTor.LanguageService
{
	public interface ISyntaxSchema
	{
		bool GetIsSignifier(char ch, params int[] signifier);
		bool GetIsSignifier(string tokenStr, params int[] signifiers);
		int GetSignifierNumber(int signifier);
		string GetSignifierString(int signifier);
		int GetTokenNumber(string tokenStr, ushort defaultInfo);

		bool IsCaseSensitive(string name);
		bool IsDataType(int token);
		bool IsKeyword(int token);
	}
}
