using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Management.Automation;
using System.Management.Automation.Language;
using System.Reflection;
using EvteTo.Vim;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands.DotNetInterop
{
   /// <summary>
   /// Supplies tab completion of view type names for the -ViewType argument of Get-View.
   /// </summary>
   public class GetViewAutoCompleter
   {
      /// <summary>
      /// This method determines if the ViewType for which the CommandCompletion class should offers proper
      /// auto-completion is not presented as quoted text e.g -ViewType 'VirtualMachin|
      /// </summary>
      public static bool ShouldProcess(string input, int cursorIndex, Hashtable options)
      {
         var inputToBeParsed = CommandCompletion.MapStringInputToParsedInput(input, cursorIndex);
         return ShouldProcess(inputToBeParsed.Item1, inputToBeParsed.Item2, inputToBeParsed.Item3, options);
      }

      /// <summary>
      /// This method does the completion auto-completion for input string and returns completion for view type
      /// </summary>
      public static CommandCompletion CompleteInput(string input, int cursorIndex, Hashtable options)
      {
         var inputToBeParsed = CommandCompletion.MapStringInputToParsedInput(input, cursorIndex);
         return CompleteInput(inputToBeParsed.Item1, inputToBeParsed.Item2, inputToBeParsed.Item3, options);
      }

      /// <summary>
      /// True only when the token before the cursor, or before the word being typed, is -ViewType
      /// and the nearest preceding command name is Get-View.
      /// </summary>
      public static bool ShouldProcess(Ast ast, Token[] tokens, IScriptPosition positionOfCursor, Hashtable options)
      {
         var canProcess = false;
         if (tokens.Length >= 2)
         {
            var lastTokenIndex = tokens.Length - 1;

            // find token after the position of cursor
            while (lastTokenIndex >= 0 && tokens[lastTokenIndex].Extent.StartOffset > positionOfCursor.Offset)
            {
               lastTokenIndex--;
            }

            // if second to last index is as is when the command is not terminated by newline
            if (lastTokenIndex >= 1)
            {
               var viewTypeIndex = lastTokenIndex;

               // Check if the token is next to postion of cursor is the token we need completion for
               if (tokens[lastTokenIndex].Extent.EndOffset >= positionOfCursor.Offset)
               {
                  viewTypeIndex--;
               }
               
               // check if index is within token array
               if (viewTypeIndex > 0 && viewTypeIndex < tokens.Length && IsViewTypeToken(tokens[viewTypeIndex]))
               {
                  var cmdIndex = viewTypeIndex - 1;
                  // TokenFlags will be CommandName for command token
                  while (cmdIndex >= 0 && tokens[cmdIndex].TokenFlags != TokenFlags.CommandName)
                  {
                     cmdIndex--;
                  }

                  if (cmdIndex >= 0)
                  {
                     canProcess = IsGetViewToken(tokens[cmdIndex]);
                  }
               }
            }
         }

         return canProcess;
      }

      private static bool IsGetViewToken(Token token)
      {
         // The match is case-insensitive and on the exact name only, so aliases or
         // module-qualified names are not recognised.
         return token.TokenFlags == TokenFlags.CommandName && token.Text.ToLower() == "get-view";
      }

      private static bool IsViewTypeToken(Token token)
      {
         return token.Kind == TokenKind.Parameter && token.Text.ToLower() == "-viewtype";
      }

      /// <summary>
      /// Returns a list of matched view types
      /// </summary>
      public static CommandCompletion CompleteInput(Ast ast, Token[] tokens, IScriptPosition positionOfCursor, Hashtable options)
      {
         var matches = new Collection<CompletionResult>();
         if (!ShouldProcess(ast, tokens, positionOfCursor, options))
         {
            // Offset the viewType argument value so that it is checked from start
            return CreateViewTypeCompletionResult(matches, 0, 0, 0);
         }

         Token cursorToken = null;
         var viewTypePattern = "*";
         var replacementIndex = positionOfCursor.Offset;
         var replacementLength = 0;

         // start looking from last token to first as it is much easier to find token to complete
         /* Example: Get-View -ViewType Virtua|
          * In such case position of curson is in the middle of "Virtua" and the remanining part "lMachine" is to 
          * the end of the text
          */
         var lastTokenIndex = tokens.Length - 1;

         // Walks back over tokens ending at or after the cursor to find the one containing it;
         // when none does, the pattern stays "*" and text is inserted at the cursor.
         while (lastTokenIndex >= 0 && tokens[lastTokenIndex].Extent.EndOffset >= positionOfCursor.Offset)
         {
            /* From the comment above the curson is in the middle of the token and offsets are inclusive */
            if (tokens[lastTokenIndex].Extent.StartOffset <= positionOfCursor.Offset)
            {
               cursorToken = tokens[lastTokenIndex];
               break;
            }
            lastTokenIndex--;
         }

         if (cursorToken != null)
         {
            // Example: with "Virtua" under the cursor the pattern is "Virtua*", and the whole
            // token text is replaced by the chosen name.
            viewTypePattern = cursorToken.Text + "*";
            replacementIndex = cursorToken.Extent.StartOffset;
            replacementLength = cursorToken.Extent.Text.Length;
         }
         // wildcard pattern for matching any part of the provided text
         var includePattern = new WildcardPattern(viewTypePattern, WildcardOptions.IgnoreCase);

         foreach (var type in AllViewTypes)
         {
            if (includePattern.IsMatch(type))
            {
               matches.Add(new CompletionResult(type, type, CompletionResultType.ParameterValue, type));
            }
         }

         return CreateViewTypeCompletionResult(matches, 0, replacementIndex, replacementLength);
      }

      /// <summary>
      /// Names of every type in the view assembly deriving from ManagedEntity, built on first use
      /// and cached. The null check is not locked, so concurrent first calls may each build the
      /// list.
      /// </summary>
      internal static List<string> AllViewTypes
      {
         get
         {
            if (_allViewTypes == null)
            {
               _allViewTypes = new List<string>(
                  (from type in typeof (EntityViewBase).Assembly.GetTypes()
                   where type.IsSubclassOf(typeof (ManagedEntity))
                   select type.Name)
                   );
            }

            return _allViewTypes;
         }
      }

      /// <summary>
      /// This method creates a completion result via reflection as constructor for CommandCompletion is public but not visible
      /// </summary>
      private static CommandCompletion CreateViewTypeCompletionResult(Collection<CompletionResult> matches, int currentMatchIndex, int replacementIndex, int replacementLength)
      {
         // Throws if no constructor with this exact signature is found.
         return (CommandCompletion)typeof (CommandCompletion)
            .GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null,
               new[] { typeof(Collection<CompletionResult>), typeof(int), typeof(int), typeof(int) }, null)
            .Invoke(new object[] { matches, currentMatchIndex, replacementIndex, replacementLength });
      }

      private static List<string> _allViewTypes;
   }
}
