/*
 * Holds the result of running a script in a virtual machine's guest: the VM, the exit code, the
 * output text, and an identifier built from them. The constructor turns a null output into an
 * empty string and derives the Uid by appending a relative name to the VM's own Uid. Each member
 * in the Obsolete region mirrors a System.String member, so the object can be used where callers
 * treat the result as text. Each of them first calls the obsolete-warning helper with warnOnce:
 * true, then forwards to the stored output string. All fields are readonly, so nothing changes
 * after construction.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using System.Text;

using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.ViCore.Impl.Resources;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Types.V1.VM.Guest;

namespace EvteTo.VimAutomation.ViCore.Impl.V1.VM.Guest
{
   /// <summary>
   /// Besides the result interfaces, the class implements the same comparison, conversion and
   /// equality interfaces as string, and those methods answer as the stored output string would.
   /// </summary>
   public class VMScriptResultImpl : VMScriptResult, VIObjectCore, IComparable, ICloneable, IConvertible, IComparable<string>, IEquatable<string>
   {
      /// <summary>
      /// Owning VM, kept only to be returned from VM; the constructor also reads its Uid.
      /// </summary>
      private readonly VirtualMachine _vm;
      private readonly int _exitCode;
      /// <summary>
      /// Never null after construction, so each forwarding member below can call into it without a
      /// null check.
      /// </summary>
      private readonly string _scriptOutput;
      /// <summary>
      /// Computed once in the constructor and never recomputed, so Uid stays the same for the
      /// object's lifetime.
      /// </summary>
      private readonly string _uid;

      /// <summary>
      /// The vm argument must be non-null, because vm.Uid is read unconditionally and would throw a
      /// NullReferenceException otherwise. A null scriptOutput is accepted and treated as empty.
      /// </summary>
      internal VMScriptResultImpl(
         VirtualMachine vm,
         int exitCode,
         string scriptOutput)
      {
         // Normalizing here is what lets every forwarding member, the hash below, Length and the
         // indexer work without their own null checks; with a null output, each of them would
         // throw instead.
         if (null == scriptOutput)
         {
            scriptOutput = "";
         }
         _vm = vm;
         _exitCode = exitCode;
         _scriptOutput = scriptOutput;

         // The relative value is the output's string hash, an underscore, then the exit code. For
         // example, an output hashing to -1234 with exit code 0 gives "-1234_0". Two results from
         // the same VM with equal output and exit code therefore share a Uid, and so can different
         // outputs whose hashes collide. string.GetHashCode is not guaranteed to match across
         // process runs, so the Uid is only comparable within one run.
         _uid = DistinguishedName.AppendRdn(
            vm.Uid,
            "VMScriptResult",
            scriptOutput.GetHashCode() + "_" + exitCode);
      }

      #region VMScriptResult API

      public VirtualMachine VM
      {
         // DebuggerStepThrough makes the debugger step over this trivial getter instead of into
         // it.
         [DebuggerStepThrough]
         get { return _vm; }
      }

      public Int32 ExitCode
      {
         [DebuggerStepThrough]
         get { return _exitCode; }
      }

      /// <summary>
      /// Returns the normalized text, so callers get an empty string rather than null when no
      /// output was supplied.
      /// </summary>
      public string ScriptOutput
      {
         [DebuggerStepThrough]
         get { return _scriptOutput;  }
      }

      #endregion

      #region VIObjectCore API

      /// <summary>
      /// Unlike the members in the Obsolete region, this getter and the three above it forward
      /// nothing and call no warning helper.
      /// </summary>
      public string Uid
      {
         get { return _uid; }
      }

      #endregion

      #region Obsolete

      /// <summary>
      /// Returns the same instance rather than a copy. Because every field is readonly, callers see
      /// the same state either way.
      /// </summary>
      public object Clone()
      {
          // Each member below repeats this call before doing its work. Because the warning comes
          // first, it runs even when the forwarded string call then throws.
          Sdk.Util10Ps.BaseCmdlet.MessageHelper.WriteObsoleteWarning(Strings.Client20_VMScriptResultImpl_ObsoleteStringProperty, warnOnce: true);
          return this;
      }

      /// <summary>
      /// Follows string.CompareTo(object): a null value returns 1, and any value that is not a
      /// string, including another result object, throws ArgumentException.
      /// </summary>
      public int CompareTo(object value)
      {
          Sdk.Util10Ps.BaseCmdlet.MessageHelper.WriteObsoleteWarning(Strings.Client20_VMScriptResultImpl_ObsoleteStringProperty, warnOnce: true);
          return _scriptOutput.CompareTo(value);
      }

      /// <summary>
      /// Culture-sensitive comparison using the current culture, as with string.CompareTo(string);
      /// a null strB compares as less, giving 1.
      /// </summary>
      public int CompareTo(string strB)
      {
          Sdk.Util10Ps.BaseCmdlet.MessageHelper.WriteObsoleteWarning(Strings.Client20_VMScriptResultImpl_ObsoleteStringProperty, warnOnce: true);
          return _scriptOutput.CompareTo(strB);
      }

      /// <summary>
      /// Ordinal substring search; a null value throws ArgumentNullException, and an empty value
      /// returns true.
      /// </summary>
      public bool Contains(string value)
      {
          Sdk.Util10Ps.BaseCmdlet.MessageHelper.WriteObsoleteWarning(Strings.Client20_VMScriptResultImpl_ObsoleteStringProperty, warnOnce: true);
          return _scriptOutput.Contains(value);
      }

      /// <summary>
      /// Copies count characters from the output into destination; out-of-range indices or count
      /// throw ArgumentOutOfRangeException and leave the output untouched.
      /// </summary>
      public void CopyTo(int sourceIndex, char[] destination, int destinationIndex, int count)
      {
          Sdk.Util10Ps.BaseCmdlet.MessageHelper.WriteObsoleteWarning(Strings.Client20_VMScriptResultImpl_ObsoleteStringProperty, warnOnce: true);
          _scriptOutput.CopyTo(sourceIndex, destination, destinationIndex, count);
      }

      /// <summary>
      /// Without a comparison argument the match is culture-sensitive under the current culture;
      /// pass StringComparison.Ordinal in the next overload for a plain character match.
      /// </summary>
      public bool EndsWith(string value)
      {
          Sdk.Util10Ps.BaseCmdlet.MessageHelper.WriteObsoleteWarning(Strings.Client20_VMScriptResultImpl_ObsoleteStringProperty, warnOnce: true);
          return _scriptOutput.EndsWith(value);
      }

      public bool EndsWith(string value, StringComparison comparisonType)
      {
          Sdk.Util10Ps.BaseCmdlet.MessageHelper.WriteObsoleteWarning(Strings.Client20_VMScriptResultImpl_ObsoleteStringProperty, warnOnce: true);
          return _scriptOutput.EndsWith(value, comparisonType);
      }

      public bool EndsWith(string value, bool ignoreCase, CultureInfo culture)
      {
          Sdk.Util10Ps.BaseCmdlet.MessageHelper.WriteObsoleteWarning(Strings.Client20_VMScriptResultImpl_ObsoleteStringProperty, warnOnce: true);
          return _scriptOutput.EndsWith(value, ignoreCase, culture);
      }

      /// <summary>
      /// Equality is decided by the output string, so this returns true only when obj is a string
      /// with the same characters. Another result object with identical output is not a string and
      /// compares unequal, and so does this instance compared with itself.
      /// </summary>
      public override bool Equals(object obj)
      {
          Sdk.Util10Ps.BaseCmdlet.MessageHelper.WriteObsoleteWarning(Strings.Client20_VMScriptResultImpl_ObsoleteStringProperty, warnOnce: true);
          return _scriptOutput.Equals(obj);
      }
       
      /// <summary>
      /// Ordinal, case-sensitive comparison; a null value returns false.
      /// </summary>
      public bool Equals(string value)
      {
          Sdk.Util10Ps.BaseCmdlet.MessageHelper.WriteObsoleteWarning(Strings.Client20_VMScriptResultImpl_ObsoleteStringProperty, warnOnce: true);
          return _scriptOutput.Equals(value);
      }

      public bool Equals(string value, StringComparison comparisonType)
      {
          Sdk.Util10Ps.BaseCmdlet.MessageHelper.WriteObsoleteWarning(Strings.Client20_VMScriptResultImpl_ObsoleteStringProperty, warnOnce: true);
          return _scriptOutput.Equals(value, comparisonType);
      }

      /// <summary>
      /// Lets callers walk the output character by character; with empty output the enumerator
      /// yields nothing.
      /// </summary>
      public CharEnumerator GetEnumerator()
      {
          Sdk.Util10Ps.BaseCmdlet.MessageHelper.WriteObsoleteWarning(Strings.Client20_VMScriptResultImpl_ObsoleteStringProperty, warnOnce: true);
          return _scriptOutput.GetEnumerator();
      }

      /// <summary>
      /// Returns the output's string hash, matching Equals(string), so a result and a string with
      /// the same text hash alike. Never throws, because the output is never null.
      /// </summary>
      public override int GetHashCode()
      {
          Sdk.Util10Ps.BaseCmdlet.MessageHelper.WriteObsoleteWarning(Strings.Client20_VMScriptResultImpl_ObsoleteStringProperty, warnOnce: true);
          return _scriptOutput.GetHashCode();
      }

      /// <summary>
      /// Reports TypeCode.String, so conversion code that checks the type code handles this object
      /// as a string.
      /// </summary>
      public TypeCode GetTypeCode()
      {
          Sdk.Util10Ps.BaseCmdlet.MessageHelper.WriteObsoleteWarning(Strings.Client20_VMScriptResultImpl_ObsoleteStringProperty, warnOnce: true);
          return _scriptOutput.GetTypeCode();
      }

      /// <summary>
      /// Searches count characters from startIndex; returns -1 when the character is absent and
      /// throws ArgumentOutOfRangeException when the range falls outside the output.
      /// </summary>
      public int IndexOf(char value, int startIndex, int count)
      {
          Sdk.Util10Ps.BaseCmdlet.MessageHelper.WriteObsoleteWarning(Strings.Client20_VMScriptResultImpl_ObsoleteStringProperty, warnOnce: true);
          return _scriptOutput.IndexOf(value, startIndex, count);
      }

      public int IndexOf(char value)
      {
          Sdk.Util10Ps.BaseCmdlet.MessageHelper.WriteObsoleteWarning(Strings.Client20_VMScriptResultImpl_ObsoleteStringProperty, warnOnce: true);
          return _scriptOutput.IndexOf(value);
      }

      /// <summary>
      /// Culture-sensitive search; an empty value returns 0, and a null value throws
      /// ArgumentNullException.
      /// </summary>
      public int IndexOf(string value)
      {
          Sdk.Util10Ps.BaseCmdlet.MessageHelper.WriteObsoleteWarning(Strings.Client20_VMScriptResultImpl_ObsoleteStringProperty, warnOnce: true);
          return _scriptOutput.IndexOf(value);
      }

      public int IndexOf(char value, int startIndex)
      {
          Sdk.Util10Ps.BaseCmdlet.MessageHelper.WriteObsoleteWarning(Strings.Client20_VMScriptResultImpl_ObsoleteStringProperty, warnOnce: true);
          return _scriptOutput.IndexOf(value, startIndex);
      }

      public int IndexOf(string value, int startIndex)
      {
          Sdk.Util10Ps.BaseCmdlet.MessageHelper.WriteObsoleteWarning(Strings.Client20_VMScriptResultImpl_ObsoleteStringProperty, warnOnce: true);
          return _scriptOutput.IndexOf(value, startIndex);
      }

      /// <summary>
      /// The comparisonType picks ordinal, culture or case-insensitive matching; for example, on
      /// output "Done", searching "done" with OrdinalIgnoreCase returns 0.
      /// </summary>
      public int IndexOf(string value, StringComparison comparisonType)
      {
          Sdk.Util10Ps.BaseCmdlet.MessageHelper.WriteObsoleteWarning(Strings.Client20_VMScriptResultImpl_ObsoleteStringProperty, warnOnce: true);
          return _scriptOutput.IndexOf(value, comparisonType);
      }

      public int IndexOf(string value, int startIndex, int count)
      {
          Sdk.Util10Ps.BaseCmdlet.MessageHelper.WriteObsoleteWarning(Strings.Client20_VMScriptResultImpl_ObsoleteStringProperty, warnOnce: true);
          return _scriptOutput.IndexOf(value, startIndex, count);
      }

      public int IndexOf(string value, int startIndex, StringComparison comparisonType)
      {
          Sdk.Util10Ps.BaseCmdlet.MessageHelper.WriteObsoleteWarning(Strings.Client20_VMScriptResultImpl_ObsoleteStringProperty, warnOnce: true);
          return _scriptOutput.IndexOf(value, startIndex, comparisonType);
      }

      public int IndexOf(string value, int startIndex, int count, StringComparison comparisonType)
      {
          Sdk.Util10Ps.BaseCmdlet.MessageHelper.WriteObsoleteWarning(Strings.Client20_VMScriptResultImpl_ObsoleteStringProperty, warnOnce: true);
          return _scriptOutput.IndexOf(value, startIndex, count, comparisonType);
      }

      /// <summary>
      /// Returns the first index holding any of the given characters, or -1 if none occur.
      /// </summary>
      public int IndexOfAny(char[] anyOf)
      {
          Sdk.Util10Ps.BaseCmdlet.MessageHelper.WriteObsoleteWarning(Strings.Client20_VMScriptResultImpl_ObsoleteStringProperty, warnOnce: true);
          return _scriptOutput.IndexOfAny(anyOf);
      }

      public int IndexOfAny(char[] anyOf, int startIndex)
      {
          Sdk.Util10Ps.BaseCmdlet.MessageHelper.WriteObsoleteWarning(Strings.Client20_VMScriptResultImpl_ObsoleteStringProperty, warnOnce: true);
          return _scriptOutput.IndexOfAny(anyOf, startIndex);
      }

      public int IndexOfAny(char[] anyOf, int startIndex, int count)
      {
          Sdk.Util10Ps.BaseCmdlet.MessageHelper.WriteObsoleteWarning(Strings.Client20_VMScriptResultImpl_ObsoleteStringProperty, warnOnce: true);
          return _scriptOutput.IndexOfAny(anyOf, startIndex, count);
      }

      /// <summary>
      /// Returns a new string with value inserted; the stored output stays as it was, as with every
      /// transforming member below.
      /// </summary>
      public string Insert(int startIndex, string value)
      {
          Sdk.Util10Ps.BaseCmdlet.MessageHelper.WriteObsoleteWarning(Strings.Client20_VMScriptResultImpl_ObsoleteStringProperty, warnOnce: true);
          return _scriptOutput.Insert(startIndex, value);
      }

      /// <summary>
      /// Checks Unicode normalization form C by default; the overload takes an explicit form.
      /// </summary>
      public bool IsNormalized()
      {
          Sdk.Util10Ps.BaseCmdlet.MessageHelper.WriteObsoleteWarning(Strings.Client20_VMScriptResultImpl_ObsoleteStringProperty, warnOnce: true);
          return _scriptOutput.IsNormalized();
      }

      public bool IsNormalized(NormalizationForm normalizationForm)
      {
          Sdk.Util10Ps.BaseCmdlet.MessageHelper.WriteObsoleteWarning(Strings.Client20_VMScriptResultImpl_ObsoleteStringProperty, warnOnce: true);
          return _scriptOutput.IsNormalized(normalizationForm);
      }

      /// <summary>
      /// Returns the index of the last occurrence, or -1.
      /// </summary>
      public int LastIndexOf(char value)
      {
          Sdk.Util10Ps.BaseCmdlet.MessageHelper.WriteObsoleteWarning(Strings.Client20_VMScriptResultImpl_ObsoleteStringProperty, warnOnce: true);
          return _scriptOutput.LastIndexOf(value);
      }

      public int LastIndexOf(string value)
      {
          Sdk.Util10Ps.BaseCmdlet.MessageHelper.WriteObsoleteWarning(Strings.Client20_VMScriptResultImpl_ObsoleteStringProperty, warnOnce: true);
          return _scriptOutput.LastIndexOf(value);
      }

      public int LastIndexOf(char value, int startIndex)
      {
          Sdk.Util10Ps.BaseCmdlet.MessageHelper.WriteObsoleteWarning(Strings.Client20_VMScriptResultImpl_ObsoleteStringProperty, warnOnce: true);
          return _scriptOutput.LastIndexOf(value, startIndex);
      }

      /// <summary>
      /// The search runs backward, beginning at startIndex and moving toward the start of the
      /// output.
      /// </summary>
      public int LastIndexOf(string value, int startIndex)
      {
          Sdk.Util10Ps.BaseCmdlet.MessageHelper.WriteObsoleteWarning(Strings.Client20_VMScriptResultImpl_ObsoleteStringProperty, warnOnce: true);
          return _scriptOutput.LastIndexOf(value, startIndex);
      }

      public int LastIndexOf(string value, StringComparison comparisonType)
      {
          Sdk.Util10Ps.BaseCmdlet.MessageHelper.WriteObsoleteWarning(Strings.Client20_VMScriptResultImpl_ObsoleteStringProperty, warnOnce: true);
          return _scriptOutput.LastIndexOf(value, comparisonType);
      }

      /// <summary>
      /// Examines count characters ending at startIndex, moving backward.
      /// </summary>
      public int LastIndexOf(string value, int startIndex, int count)
      {
          Sdk.Util10Ps.BaseCmdlet.MessageHelper.WriteObsoleteWarning(Strings.Client20_VMScriptResultImpl_ObsoleteStringProperty, warnOnce: true);
          return _scriptOutput.LastIndexOf(value, startIndex, count);
      }

      public int LastIndexOf(string value, int startIndex, StringComparison comparisonType)
      {
          Sdk.Util10Ps.BaseCmdlet.MessageHelper.WriteObsoleteWarning(Strings.Client20_VMScriptResultImpl_ObsoleteStringProperty, warnOnce: true);
          return _scriptOutput.LastIndexOf(value, startIndex, comparisonType);
      }

      public int LastIndexOf(string value, int startIndex, int count, StringComparison comparisonType)
      {
          Sdk.Util10Ps.BaseCmdlet.MessageHelper.WriteObsoleteWarning(Strings.Client20_VMScriptResultImpl_ObsoleteStringProperty, warnOnce: true);
          return _scriptOutput.LastIndexOf(value, startIndex, count, comparisonType);
      }

      public int LastIndexOf(char value, int startIndex, int count)
      {
          Sdk.Util10Ps.BaseCmdlet.MessageHelper.WriteObsoleteWarning(Strings.Client20_VMScriptResultImpl_ObsoleteStringProperty, warnOnce: true);
          return _scriptOutput.LastIndexOf(value, startIndex, count);
      }

      /// <summary>
      /// Returns the last index holding any of the given characters, or -1.
      /// </summary>
      public int LastIndexOfAny(char[] anyOf)
      {
          Sdk.Util10Ps.BaseCmdlet.MessageHelper.WriteObsoleteWarning(Strings.Client20_VMScriptResultImpl_ObsoleteStringProperty, warnOnce: true);
          return _scriptOutput.LastIndexOfAny(anyOf);
      }

      public int LastIndexOfAny(char[] anyOf, int startIndex)
      {
          Sdk.Util10Ps.BaseCmdlet.MessageHelper.WriteObsoleteWarning(Strings.Client20_VMScriptResultImpl_ObsoleteStringProperty, warnOnce: true);
          return _scriptOutput.LastIndexOfAny(anyOf, startIndex);
      }

      public int LastIndexOfAny(char[] anyOf, int startIndex, int count)
      {
          Sdk.Util10Ps.BaseCmdlet.MessageHelper.WriteObsoleteWarning(Strings.Client20_VMScriptResultImpl_ObsoleteStringProperty, warnOnce: true);
          return _scriptOutput.LastIndexOfAny(anyOf, startIndex, count);
      }

      /// <summary>
      /// Produces normalization form C unless a form is passed; the result is a new string.
      /// </summary>
      public string Normalize()
      {
          Sdk.Util10Ps.BaseCmdlet.MessageHelper.WriteObsoleteWarning(Strings.Client20_VMScriptResultImpl_ObsoleteStringProperty, warnOnce: true);
          return _scriptOutput.Normalize();
      }

      public string Normalize(NormalizationForm normalizationForm)
      {
          Sdk.Util10Ps.BaseCmdlet.MessageHelper.WriteObsoleteWarning(Strings.Client20_VMScriptResultImpl_ObsoleteStringProperty, warnOnce: true);
          return _scriptOutput.Normalize(normalizationForm);
      }

      /// <summary>
      /// Pads on the left with spaces up to totalWidth; when totalWidth is no more than the current
      /// length, the text comes back unchanged, and a negative totalWidth throws.
      /// </summary>
      public string PadLeft(int totalWidth)
      {
          Sdk.Util10Ps.BaseCmdlet.MessageHelper.WriteObsoleteWarning(Strings.Client20_VMScriptResultImpl_ObsoleteStringProperty, warnOnce: true);
          return _scriptOutput.PadLeft(totalWidth);
      }

      /// <summary>
      /// For example, output "7" with PadLeft(3, '0') gives "007".
      /// </summary>
      public string PadLeft(int totalWidth, char paddingChar)
      {
          Sdk.Util10Ps.BaseCmdlet.MessageHelper.WriteObsoleteWarning(Strings.Client20_VMScriptResultImpl_ObsoleteStringProperty, warnOnce: true);
          return _scriptOutput.PadLeft(totalWidth, paddingChar);
      }

      public string PadRight(int totalWidth)
      {
          Sdk.Util10Ps.BaseCmdlet.MessageHelper.WriteObsoleteWarning(Strings.Client20_VMScriptResultImpl_ObsoleteStringProperty, warnOnce: true);
          return _scriptOutput.PadRight(totalWidth);
      }

      public string PadRight(int totalWidth, char paddingChar)
      {
          Sdk.Util10Ps.BaseCmdlet.MessageHelper.WriteObsoleteWarning(Strings.Client20_VMScriptResultImpl_ObsoleteStringProperty, warnOnce: true);
          return _scriptOutput.PadRight(totalWidth, paddingChar);
      }

      /// <summary>
      /// Returns the output with characters from startIndex onward dropped; the stored output is
      /// unchanged.
      /// </summary>
      public string Remove(int startIndex)
      {
          Sdk.Util10Ps.BaseCmdlet.MessageHelper.WriteObsoleteWarning(Strings.Client20_VMScriptResultImpl_ObsoleteStringProperty, warnOnce: true);
          return _scriptOutput.Remove(startIndex);
      }

      public string Remove(int startIndex, int count)
      {
          Sdk.Util10Ps.BaseCmdlet.MessageHelper.WriteObsoleteWarning(Strings.Client20_VMScriptResultImpl_ObsoleteStringProperty, warnOnce: true);
          return _scriptOutput.Remove(startIndex, count);
      }

      /// <summary>
      /// Replaces every occurrence; when nothing matches, the returned text equals the output.
      /// </summary>
      public string Replace(char oldChar, char newChar)
      {
          Sdk.Util10Ps.BaseCmdlet.MessageHelper.WriteObsoleteWarning(Strings.Client20_VMScriptResultImpl_ObsoleteStringProperty, warnOnce: true);
          return _scriptOutput.Replace(oldChar, newChar);
      }

      /// <summary>
      /// A null or empty oldValue throws; a null newValue removes each match.
      /// </summary>
      public string Replace(string oldValue, string newValue)
      {
          Sdk.Util10Ps.BaseCmdlet.MessageHelper.WriteObsoleteWarning(Strings.Client20_VMScriptResultImpl_ObsoleteStringProperty, warnOnce: true);
          return _scriptOutput.Replace(oldValue, newValue);
      }

      /// <summary>
      /// With no separators, or a null or empty array, splitting is on whitespace. For example,
      /// output "a b\nc" yields "a", "b" and "c". Adjacent separators produce empty entries unless
      /// an options overload says otherwise.
      /// </summary>
      public string[] Split(params char[] separator)
      {
          Sdk.Util10Ps.BaseCmdlet.MessageHelper.WriteObsoleteWarning(Strings.Client20_VMScriptResultImpl_ObsoleteStringProperty, warnOnce: true);
          return _scriptOutput.Split(separator);
      }

      public string[] Split(char[] separator, int count)
      {
          Sdk.Util10Ps.BaseCmdlet.MessageHelper.WriteObsoleteWarning(Strings.Client20_VMScriptResultImpl_ObsoleteStringProperty, warnOnce: true);
          return _scriptOutput.Split(separator, count);
      }

      public string[] Split(char[] separator, StringSplitOptions options)
      {
          Sdk.Util10Ps.BaseCmdlet.MessageHelper.WriteObsoleteWarning(Strings.Client20_VMScriptResultImpl_ObsoleteStringProperty, warnOnce: true);
          return _scriptOutput.Split(separator, options);
      }

      /// <summary>
      /// StringSplitOptions.RemoveEmptyEntries drops the empty pieces left by adjacent separators
      /// or by separators at either end.
      /// </summary>
      public string[] Split(string[] separator, StringSplitOptions options)
      {
          Sdk.Util10Ps.BaseCmdlet.MessageHelper.WriteObsoleteWarning(Strings.Client20_VMScriptResultImpl_ObsoleteStringProperty, warnOnce: true);
          return _scriptOutput.Split(separator, options);
      }

      /// <summary>
      /// count caps the number of pieces; the last piece keeps the unsplit remainder.
      /// </summary>
      public string[] Split(char[] separator, int count, StringSplitOptions options)
      {
          Sdk.Util10Ps.BaseCmdlet.MessageHelper.WriteObsoleteWarning(Strings.Client20_VMScriptResultImpl_ObsoleteStringProperty, warnOnce: true);
          return _scriptOutput.Split(separator, count, options);
      }

      public string[] Split(string[] separator, int count, StringSplitOptions options)
      {
          Sdk.Util10Ps.BaseCmdlet.MessageHelper.WriteObsoleteWarning(Strings.Client20_VMScriptResultImpl_ObsoleteStringProperty, warnOnce: true);
          return _scriptOutput.Split(separator, count, options);
      }

      /// <summary>
      /// Culture-sensitive by default, like EndsWith; a null value throws ArgumentNullException.
      /// </summary>
      public bool StartsWith(string value)
      {
          Sdk.Util10Ps.BaseCmdlet.MessageHelper.WriteObsoleteWarning(Strings.Client20_VMScriptResultImpl_ObsoleteStringProperty, warnOnce: true);
          return _scriptOutput.StartsWith(value);
      }

      public bool StartsWith(string value, StringComparison comparisonType)
      {
          Sdk.Util10Ps.BaseCmdlet.MessageHelper.WriteObsoleteWarning(Strings.Client20_VMScriptResultImpl_ObsoleteStringProperty, warnOnce: true);
          return _scriptOutput.StartsWith(value, comparisonType);
      }

      public bool StartsWith(string value, bool ignoreCase, CultureInfo culture)
      {
          Sdk.Util10Ps.BaseCmdlet.MessageHelper.WriteObsoleteWarning(Strings.Client20_VMScriptResultImpl_ObsoleteStringProperty, warnOnce: true);
          return _scriptOutput.StartsWith(value, ignoreCase, culture);
      }

      /// <summary>
      /// For example, output "ok\n" with Substring(1) gives "k\n"; a startIndex past the end throws
      /// ArgumentOutOfRangeException.
      /// </summary>
      public string Substring(int startIndex)
      {
          Sdk.Util10Ps.BaseCmdlet.MessageHelper.WriteObsoleteWarning(Strings.Client20_VMScriptResultImpl_ObsoleteStringProperty, warnOnce: true);
          return _scriptOutput.Substring(startIndex);
      }

      /// <summary>
      /// startIndex plus length must not exceed Length, or ArgumentOutOfRangeException is thrown.
      /// </summary>
      public string Substring(int startIndex, int length)
      {
          Sdk.Util10Ps.BaseCmdlet.MessageHelper.WriteObsoleteWarning(Strings.Client20_VMScriptResultImpl_ObsoleteStringProperty, warnOnce: true);
          return _scriptOutput.Substring(startIndex, length);
      }

      /// <summary>
      /// string implements IConvertible explicitly, so the field is cast to reach these members.
      /// Parsing follows the string rules, so "True" or "false" convert and other text throws
      /// FormatException.
      /// </summary>
      bool IConvertible.ToBoolean(IFormatProvider provider)
      {
          Sdk.Util10Ps.BaseCmdlet.MessageHelper.WriteObsoleteWarning(Strings.Client20_VMScriptResultImpl_ObsoleteStringProperty, warnOnce: true);
          return ((IConvertible) _scriptOutput).ToBoolean(provider);
      }

      /// <summary>
      /// Output outside the byte range throws OverflowException, and non-numeric text throws
      /// FormatException.
      /// </summary>
      byte IConvertible.ToByte(IFormatProvider provider)
      {
          Sdk.Util10Ps.BaseCmdlet.MessageHelper.WriteObsoleteWarning(Strings.Client20_VMScriptResultImpl_ObsoleteStringProperty, warnOnce: true);
          return ((IConvertible)_scriptOutput).ToByte(provider);
      }

      /// <summary>
      /// Succeeds only when the output is exactly one character; otherwise a FormatException is
      /// thrown.
      /// </summary>
      char IConvertible.ToChar(IFormatProvider provider)
      {
          Sdk.Util10Ps.BaseCmdlet.MessageHelper.WriteObsoleteWarning(Strings.Client20_VMScriptResultImpl_ObsoleteStringProperty, warnOnce: true);
          return ((IConvertible)_scriptOutput).ToChar(provider);
      }

      /// <summary>
      /// Parses the output as a date with the given provider's format; unparseable text throws
      /// FormatException.
      /// </summary>
      DateTime IConvertible.ToDateTime(IFormatProvider provider)
      {
          Sdk.Util10Ps.BaseCmdlet.MessageHelper.WriteObsoleteWarning(Strings.Client20_VMScriptResultImpl_ObsoleteStringProperty, warnOnce: true);
          return ((IConvertible)_scriptOutput).ToDateTime(provider);
      }

      decimal IConvertible.ToDecimal(IFormatProvider provider)
      {
          Sdk.Util10Ps.BaseCmdlet.MessageHelper.WriteObsoleteWarning(Strings.Client20_VMScriptResultImpl_ObsoleteStringProperty, warnOnce: true);
          return ((IConvertible)_scriptOutput).ToDecimal(provider);
      }

      double IConvertible.ToDouble(IFormatProvider provider)
      {
          Sdk.Util10Ps.BaseCmdlet.MessageHelper.WriteObsoleteWarning(Strings.Client20_VMScriptResultImpl_ObsoleteStringProperty, warnOnce: true);
          return ((IConvertible)_scriptOutput).ToDouble(provider);
      }

      short IConvertible.ToInt16(IFormatProvider provider)
      {
          Sdk.Util10Ps.BaseCmdlet.MessageHelper.WriteObsoleteWarning(Strings.Client20_VMScriptResultImpl_ObsoleteStringProperty, warnOnce: true);
          return ((IConvertible)_scriptOutput).ToInt16(provider);
      }

      /// <summary>
      /// For example, output "42" converts to 42, while empty output or text such as "abc" throws
      /// FormatException.
      /// </summary>
      int IConvertible.ToInt32(IFormatProvider provider)
      {
          Sdk.Util10Ps.BaseCmdlet.MessageHelper.WriteObsoleteWarning(Strings.Client20_VMScriptResultImpl_ObsoleteStringProperty, warnOnce: true);
          return ((IConvertible)_scriptOutput).ToInt32(provider);
      }

      long IConvertible.ToInt64(IFormatProvider provider)
      {
          Sdk.Util10Ps.BaseCmdlet.MessageHelper.WriteObsoleteWarning(Strings.Client20_VMScriptResultImpl_ObsoleteStringProperty, warnOnce: true);
          return ((IConvertible)_scriptOutput).ToInt64(provider);
      }

      sbyte IConvertible.ToSByte(IFormatProvider provider)
      {
          Sdk.Util10Ps.BaseCmdlet.MessageHelper.WriteObsoleteWarning(Strings.Client20_VMScriptResultImpl_ObsoleteStringProperty, warnOnce: true);
          return ((IConvertible)_scriptOutput).ToSByte(provider);
      }

      float IConvertible.ToSingle(IFormatProvider provider)
      {
          Sdk.Util10Ps.BaseCmdlet.MessageHelper.WriteObsoleteWarning(Strings.Client20_VMScriptResultImpl_ObsoleteStringProperty, warnOnce: true);
          return ((IConvertible)_scriptOutput).ToSingle(provider);
      }

      /// <summary>
      /// Forwards to string's general conversion, so the target type must be one string itself can
      /// convert to.
      /// </summary>
      object IConvertible.ToType(Type type, IFormatProvider provider)
      {
          Sdk.Util10Ps.BaseCmdlet.MessageHelper.WriteObsoleteWarning(Strings.Client20_VMScriptResultImpl_ObsoleteStringProperty, warnOnce: true);
          return ((IConvertible)_scriptOutput).ToType(type, provider);
      }

      ushort IConvertible.ToUInt16(IFormatProvider provider)
      {
          Sdk.Util10Ps.BaseCmdlet.MessageHelper.WriteObsoleteWarning(Strings.Client20_VMScriptResultImpl_ObsoleteStringProperty, warnOnce: true);
          return ((IConvertible)_scriptOutput).ToUInt16(provider);
      }

      uint IConvertible.ToUInt32(IFormatProvider provider)
      {
          Sdk.Util10Ps.BaseCmdlet.MessageHelper.WriteObsoleteWarning(Strings.Client20_VMScriptResultImpl_ObsoleteStringProperty, warnOnce: true);
          return ((IConvertible)_scriptOutput).ToUInt32(provider);
      }

      ulong IConvertible.ToUInt64(IFormatProvider provider)
      {
          Sdk.Util10Ps.BaseCmdlet.MessageHelper.WriteObsoleteWarning(Strings.Client20_VMScriptResultImpl_ObsoleteStringProperty, warnOnce: true);
          return ((IConvertible)_scriptOutput).ToUInt64(provider);
      }

      /// <summary>
      /// Returns a fresh array each call, so changes to it never reach the stored output.
      /// </summary>
      public char[] ToCharArray()
      {
          Sdk.Util10Ps.BaseCmdlet.MessageHelper.WriteObsoleteWarning(Strings.Client20_VMScriptResultImpl_ObsoleteStringProperty, warnOnce: true);
          return _scriptOutput.ToCharArray();
      }

      public char[] ToCharArray(int startIndex, int length)
      {
          Sdk.Util10Ps.BaseCmdlet.MessageHelper.WriteObsoleteWarning(Strings.Client20_VMScriptResultImpl_ObsoleteStringProperty, warnOnce: true);
          return _scriptOutput.ToCharArray(startIndex, length);
      }

      /// <summary>
      /// Uses the current culture's casing rules; the invariant variant below gives the same result
      /// whatever the culture.
      /// </summary>
      public string ToLower()
      {
          Sdk.Util10Ps.BaseCmdlet.MessageHelper.WriteObsoleteWarning(Strings.Client20_VMScriptResultImpl_ObsoleteStringProperty, warnOnce: true);
          return _scriptOutput.ToLower();
      }

      public string ToLower(CultureInfo culture)
      {
          Sdk.Util10Ps.BaseCmdlet.MessageHelper.WriteObsoleteWarning(Strings.Client20_VMScriptResultImpl_ObsoleteStringProperty, warnOnce: true);
          return _scriptOutput.ToLower(culture);
      }

      public string ToLowerInvariant()
      {
          Sdk.Util10Ps.BaseCmdlet.MessageHelper.WriteObsoleteWarning(Strings.Client20_VMScriptResultImpl_ObsoleteStringProperty, warnOnce: true);
          return _scriptOutput.ToLowerInvariant();
      }

      /// <summary>
      /// Returns the stored output itself rather than a formatted description, so string
      /// interpolation or concatenation of a result yields its text, empty when the output was
      /// null.
      /// </summary>
      public override string ToString()
      {
          Sdk.Util10Ps.BaseCmdlet.MessageHelper.WriteObsoleteWarning(Strings.Client20_VMScriptResultImpl_ObsoleteStringProperty, warnOnce: true);
          return _scriptOutput;
      }

      /// <summary>
      /// string.ToString(provider) ignores the provider and returns the same text.
      /// </summary>
      public string ToString(IFormatProvider provider)
      {
          Sdk.Util10Ps.BaseCmdlet.MessageHelper.WriteObsoleteWarning(Strings.Client20_VMScriptResultImpl_ObsoleteStringProperty, warnOnce: true);
          return _scriptOutput.ToString(provider);
      }

      public string ToUpper()
      {
          Sdk.Util10Ps.BaseCmdlet.MessageHelper.WriteObsoleteWarning(Strings.Client20_VMScriptResultImpl_ObsoleteStringProperty, warnOnce: true);
          return _scriptOutput.ToUpper();
      }

      public string ToUpper(CultureInfo culture)
      {
          Sdk.Util10Ps.BaseCmdlet.MessageHelper.WriteObsoleteWarning(Strings.Client20_VMScriptResultImpl_ObsoleteStringProperty, warnOnce: true);
          return _scriptOutput.ToUpper(culture);
      }

      public string ToUpperInvariant()
      {
          Sdk.Util10Ps.BaseCmdlet.MessageHelper.WriteObsoleteWarning(Strings.Client20_VMScriptResultImpl_ObsoleteStringProperty, warnOnce: true);
          return _scriptOutput.ToUpperInvariant();
      }

      /// <summary>
      /// Removes leading and trailing whitespace, such as a line break that often ends script
      /// output.
      /// </summary>
      public string Trim()
      {
          Sdk.Util10Ps.BaseCmdlet.MessageHelper.WriteObsoleteWarning(Strings.Client20_VMScriptResultImpl_ObsoleteStringProperty, warnOnce: true);
          return _scriptOutput.Trim();
      }

      public string Trim(params char[] trimChars)
      {
          Sdk.Util10Ps.BaseCmdlet.MessageHelper.WriteObsoleteWarning(Strings.Client20_VMScriptResultImpl_ObsoleteStringProperty, warnOnce: true);
          return _scriptOutput.Trim(trimChars);
      }

      /// <summary>
      /// A null or empty trimChars trims whitespace; otherwise only the listed characters are
      /// removed from the end.
      /// </summary>
      public string TrimEnd(params char[] trimChars)
      {
          Sdk.Util10Ps.BaseCmdlet.MessageHelper.WriteObsoleteWarning(Strings.Client20_VMScriptResultImpl_ObsoleteStringProperty, warnOnce: true);
          return _scriptOutput.TrimEnd(trimChars);
      }

      public string TrimStart(params char[] trimChars)
      {
          Sdk.Util10Ps.BaseCmdlet.MessageHelper.WriteObsoleteWarning(Strings.Client20_VMScriptResultImpl_ObsoleteStringProperty, warnOnce: true);
          return _scriptOutput.TrimStart(trimChars);
      }

      /// <summary>
      /// Valid indices run from 0 to Length - 1; with empty output any index throws
      /// IndexOutOfRangeException.
      /// </summary>
      public char this[int index]
      {
          get
          {
              Sdk.Util10Ps.BaseCmdlet.MessageHelper.WriteObsoleteWarning(Strings.Client20_VMScriptResultImpl_ObsoleteStringProperty, warnOnce: true);
              return _scriptOutput[index];
          }
      }

      /// <summary>
      /// Gives 0 when the constructor received null or empty output.
      /// </summary>
      public int Length
      {
          get
          {
              Sdk.Util10Ps.BaseCmdlet.MessageHelper.WriteObsoleteWarning(Strings.Client20_VMScriptResultImpl_ObsoleteStringProperty, warnOnce: true);
              return _scriptOutput.Length;
          }
      }
      #endregion
   }
}
