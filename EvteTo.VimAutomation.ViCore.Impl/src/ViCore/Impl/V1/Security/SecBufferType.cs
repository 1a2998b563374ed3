/*
 * Buffer type codes, where SECBUFFER_VERSION and SECBUFFER_EMPTY share the value 0.
 */
namespace EvteTo.VimAutomation.ViCore.Impl.V1.Security
{
   public enum SecBufferType
   {
      SECBUFFER_VERSION = 0,
      SECBUFFER_EMPTY = 0,
      SECBUFFER_DATA = 1,
      SECBUFFER_TOKEN = 2
   }
}
