using System;
using System.Collections.Generic;
using System.IO;

namespace Vector.DaVinci.Framework.Common
{
  /// <summary>
  /// Responsible for the a common command line handling
  /// for all DavInci tools. The class provides queries for
  /// command line arguments to be expected from a command
  /// line parameter. Each command line parameters is created
  /// with either a long or a short name. If for a parameter
  /// both names are provided, the command line may be provided
  /// with either the long or the short parameter name, i.e.
  /// -h == --help
  /// </summary>
  public abstract class AbstractCmdLineParser
  {
    /// <summary>
    /// no default constructor
    /// </summary>
    protected AbstractCmdLineParser(string[] args)
    {      
      Lexer = new Lexer();
      Args = args;
    }   

    /// <summary>
    /// All derived classes are expected to be able to 
    /// check wether or not the command line parsing was successful.
    /// </summary>
    /// <returns>true, iff all the parameters were successfully parsed</returns>
    public abstract bool Check();

    /// <summary>
    /// Interpret the arguments of the command line according to their semantics.
    /// All arguments in the args array are turned into a Token list
    /// </summary>
    protected void ParseCmdLine(ComandLineParserDelegate report)
    {
      // Tokens is rebuilt from the Lexer, which keeps its tokens across calls, so everything lexed
      // so far lands in Tokens.
      Tokens = new List<string>();
      foreach (string s in Args)
      {
        // "@name" splices the file's tokens in at this argument's position. A lone "@" or a
        // missing file adds nothing and does not call report. Only Args are checked, so an "@"
        // inside a response file is passed on as a plain token.
        if (s.StartsWith("@", StringComparison.OrdinalIgnoreCase))
        {
          string filename = s.Substring(1);

          if (File.Exists(filename))
          {
            try
            {
              using (StreamReader streamReader = new StreamReader(filename))
              {
                string line;
                while ((line = streamReader.ReadLine()) != null)
                {
                  if (line.Contains("\""))
                  {
                    // Splitting at quotes alternates outside and inside parts. For example, -o "my
                    // file" -v gives "-o ", "my file" and " -v", so even indices lie outside.
                    // Quoted parts still go through Lex, so they are trimmed and split at an '='.
                    string[] words = line.Split('\"');
                    for (int i = 0; i < words.Length; ++i)
                    {
                      // the parts outside the quotes are split at blanks as well
                      string[] parts = i % 2 == 0 ? words[i].Split(new char[] { ' ', '\t' }) : new string[] { words[i] };
                      foreach (string word in parts)
                        Lexer.Lex(word);
                    }
                  }
                  else
                  {
                    // Empty pieces from repeated blanks reach Lex and produce no token.
                    string[] words = line.Split(new char[] { ' ', '\t' });
                    foreach (string word in words)
                      Lexer.Lex(word);
                  }
                }
              }
            }
            // if the file could not be read
            catch (OutOfMemoryException exc)
            {
              // Only these two exceptions are reported. Others, such as
              // UnauthorizedAccessException, leave the method, and tokens read before the failure
              // stay in the Lexer.
              report(filename, exc);
            }
            // if the file could not be read
            catch (IOException exc)
            {
              report(filename, exc);
            }
          }
        }
        else // not a response file so insert that argument as it is
        {
          Lexer.Lex(s);
        }
      }
      Tokens.AddRange(Lexer.Tokens);
    }
    /// <summary>
    /// This member transforms the list of command line parameters 
    /// into a token list. If a command line parameter "@filename" 
    /// was passed as the name of a response file, all tokens of
    /// that response file are pushed on the token list before 
    /// this parameter. Thus, after the Lex returns, the token 
    /// list contains all command line tokens retrieved from the 
    /// command line parameters and any response file.
    /// </summary>
    private Lexer Lexer 
    {
      get;
      set;
    }

    private string[] Args
    {
      get;
      set;          
    }

    protected List<string> Tokens
    {
      get;
      private set;
    }
  }
}
