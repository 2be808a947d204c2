/*
 * Exposes the interface version and date reported by ElleviaActDlgs as read-only static
 * properties, converting the returned date pointer to a managed string on every read.
 */
using ALVEZO.Ellevia.PLC;
using System.Runtime.InteropServices ;

namespace ALVEZO.Ellevia.PLC
   {
   public static class ElleviaActionsDlgsDll
       {
       public static int InterfaceVersion
          {
          get { return ElleviaActDlgs.InterfaceVersion() ; }
          }
       public static string InterfaceDate
          {
          get { return Marshal.PtrToStringUni(ElleviaActDlgs.InterfaceDate()); }
          }
       }
   }
