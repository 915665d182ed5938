/*
 * Splits command line words into tokens, treating the first equals sign as the separator between
 * an option and its value; tokens from all Lex calls accumulate in Tokens.
 */
using System.Collections.Generic;

namespace Vector.DaVinci.Framework.Common
{
  public sealed class Lexer
  {
    public List<string> Tokens { get; private set; }

    public Lexer()
    {
      Tokens = new List<string>();
    }

    public void Lex(string text)
    {
      text = text.TrimStart();
      text = text.TrimEnd();

      List<char> token = new List<char>();

      for (int i = 0; i < text.Length; ++i)
      {
        // Only the first = splits: "--out=a=b" gives "--out" and "a=b". An empty side adds no
        // token, so "=x" gives only "x" and "a=" only "a".
        if (text[i] == '=')
        {
          CommitToken(token);
          for (int j = i + 1; j < text.Length; ++j)
          {
            token.Add(text[j]);
          }
          CommitToken(token);
          return;
        }
        else
        {
          // The last character commits the token because the loop ends right after it; empty or
          // all-blank text adds nothing.
          if (i == text.Length - 1)
          {
            token.Add(text[i]);
            CommitToken(token);
          }
          else
          {
            token.Add(text[i]);
          }
        }
      }
    }

    /// <summary>
    /// This private method converts a list of characters to a string and pushes it on the Tokens list
    /// </summary>
    private void CommitToken(List<char> token)
    {
      if (token.Count == 0)
      {
        return;
      }
      char[] array = new char[token.Count];
      token.CopyTo(array);
      Tokens.Add(new string(array));
      token.Clear();
    }
  }
}
