using System;
using System.Collections.Generic;
using System.Threading;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.Sdk.Util10.ErrorHandling;

namespace EvteTo.VimAutomation.Sdk.Util10
{
   /// <summary>
   /// Work that runs on its own thread; the caller starts it, waits for it and then reads the
   /// result and the errors it met.
   /// </summary>
   public abstract class ThreadWorker<T>
   {
      private readonly string _name;
      private readonly List<VimException> _exceptionList = new List<VimException>();
      private Thread _thread;
      private T _result;

      protected ThreadWorker(string name)
      {
         _name = name;
      }

      /// <summary>
      /// The work itself; runs on the worker thread.
      /// </summary>
      protected abstract T DoWork();

      public void Start()
      {
         if (_thread != null)
         {
            throw new InvalidOperationException(string.Format("The worker '{0}' is already started.", _name));
         }
         _thread = new Thread(Run) { IsBackground = true, Name = _name };
         _thread.Start();
      }

      public void Wait()
      {
         if (_thread == null)
         {
            throw new InvalidOperationException(string.Format("The worker '{0}' is not started.", _name));
         }
         _thread.Join();
      }

      /// <summary>
      /// The work's result; the default of T when it failed.
      /// </summary>
      public T Result
      {
         get { return _result; }
      }

      /// <summary>
      /// The errors the work reported and the one that ended it, if any.
      /// </summary>
      public List<VimException> ExceptionList
      {
         get
         {
            lock (_exceptionList)
            {
               return new List<VimException>(_exceptionList);
            }
         }
      }

      private void Run()
      {
         try
         {
            using (new ErrorCallbackScope(new CustomErrorCallback(Collect)))
            {
               _result = DoWork();
            }
         }
         catch (VimException ex)
         {
            Add(ex);
         }
         catch (Exception ex)
         {
            Add(new UnexpectedErrorException(ex));
         }
      }

      private bool Collect(VimException ex)
      {
         Add(ex);
         return true;
      }

      private void Add(VimException ex)
      {
         lock (_exceptionList)
         {
            _exceptionList.Add(ex);
         }
      }
   }

   /// <summary>
   /// A thread worker made of a function.
   /// </summary>
   public class BasicThreadWorker<T> : ThreadWorker<T>
   {
      private readonly Func<T> _work;

      public BasicThreadWorker(Func<T> work, string name)
         : base(name)
      {
         _work = work;
      }

      protected override T DoWork()
      {
         return _work();
      }
   }

   /// <summary>
   /// A map from a key to the list of values added under it.
   /// </summary>
   public class KeyToListMap<TKey, TValue>
   {
      private readonly Dictionary<TKey, List<TValue>> _dictionary = new Dictionary<TKey, List<TValue>>();

      public void Add(TKey key, TValue value)
      {
         List<TValue> values;
         if (!_dictionary.TryGetValue(key, out values))
         {
            values = new List<TValue>();
            _dictionary.Add(key, values);
         }
         values.Add(value);
      }

      public IDictionary<TKey, List<TValue>> InternalDictionary
      {
         get { return _dictionary; }
      }
   }

   /// <summary>
   /// Converts between units: bytes, KB, MB and GB by 1024; MHz and GHz by 1000.
   /// </summary>
   public static class UnitConverter
   {
      public static decimal ConvertMBToGB(decimal megabytes)
      {
         return megabytes / 1024m;
      }

      public static decimal ConvertMBToGB(long megabytes)
      {
         return megabytes / 1024m;
      }

      /// <summary>
      /// Rounded to whole megabytes.
      /// </summary>
      public static long ConvertGBToMB(decimal gigabytes)
      {
         return (long)decimal.Round(gigabytes * 1024m, MidpointRounding.AwayFromZero);
      }

      public static int ConvertGigabyteToIntMegabyte(decimal gigabytes)
      {
         return checked((int)ConvertGBToMB(gigabytes));
      }

      /// <summary>
      /// Rounded to whole kilobytes.
      /// </summary>
      public static long ConvertGBToKB(decimal gigabytes)
      {
         return (long)decimal.Round(gigabytes * 1024m * 1024m, MidpointRounding.AwayFromZero);
      }

      public static decimal ConvertKBToGB(long kilobytes)
      {
         return kilobytes / (1024m * 1024m);
      }

      public static decimal ConvertByteToGB(long bytes)
      {
         return bytes / (1024m * 1024m * 1024m);
      }

      /// <summary>
      /// Null stays null.
      /// </summary>
      public static double? ConvertMhzToGhz(long? megahertz)
      {
         return megahertz.HasValue ? megahertz.Value / 1000.0 : (double?)null;
      }

      /// <summary>
      /// Rounded to whole megahertz.
      /// </summary>
      public static int ConvertGigaherzToIntMegaherz(double gigahertz)
      {
         return checked((int)Math.Round(gigahertz * 1000.0, MidpointRounding.AwayFromZero));
      }
   }
}
