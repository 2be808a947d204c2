/*
 * Gathers descriptions of action classes, actions, their parameters, generic parameters and enum
 * values from ElleviaAct into managed lists. Enumerate clears and refills each list in turn, and
 * ElleviaAct calls back into a private TEnumerator. The overloaded Enumerate methods of
 * TEnumerator copy each plain info struct into a managed class and append it. Parameters are
 * routed by TEnumerator.CurrentAction: a non-negative index attaches them to that entry of
 * Actions, and a negative one sends them to GenericParameters. Action parameters can only be
 * gathered after Actions is filled, because each follow-up query passes Actions[i].ActionCode.
 */
using System;
using System.Collections.Generic;
using Gcore.NET.Tools;

namespace ALVEZO.Ellevia.PLC
   {
   /// <summary>
   /// Managed copy of one action class description. The default constructor gives zero numbers and
   /// empty strings instead of nulls.
   /// </summary>
   public class TElleviaActionClassInfo
      {
      public int    ActionClass;
      public int    Priority ;
      public int    Flags ;
      public string Name ;
      public string PlainName ;
      public string Description ;

      public TElleviaActionClassInfo()
          {
          ActionClass = 0;
          Priority    = 0;
          Flags       = 0;
          Name        = "";
          PlainName   = "";
          Description = "";
          }

      /// <summary>
      /// Copies each field of the struct that ElleviaAct hands to the enumerator callback.
      /// </summary>
      public TElleviaActionClassInfo(TGcoreActionClassPlainInfo Info)
          {
          ActionClass = Info.ActionClass;
          Priority    = Info.Priority;
          Flags       = Info.Flags;
          Name        = Info.Name;
          PlainName   = Info.PlainName;
          Description = Info.Description;
          }
      }

   /// <summary>
   /// Used both for per-action parameters and for the generic list; which one receives it depends
   /// only on TEnumerator.CurrentAction.
   /// </summary>
   public class TElleviaParameterInfo
      {
      public int    ParameterType ;
      public int    ParameterView ;
      public int    Priority ;
      public int    Flags ;
      public int    DatabaseFlags ;
      public string Name ;
      public string PlainName ;
      public string Description ;

      public TElleviaParameterInfo()
         {
         ParameterType = 0;
         ParameterView = 0;
         Priority      = 0;
         Flags         = 0;
         DatabaseFlags = 0;
         Name          = "";
         PlainName     = "";
         Description   = "";
         }

      public TElleviaParameterInfo(TGCoreParameterPlainInfo Info)
         {
         ParameterType = Info.ParameterType;
         ParameterView = Info.ParameterView;
         Priority      = Info.Priority;
         Flags         = Info.Flags;
         DatabaseFlags = Info.DatabaseFlags;
         Name          = Info.Name;
         PlainName     = Info.PlainName;
         Description   = Info.Description;
         }
      }

   /// <summary>
   /// Parameters starts empty in both constructors and is filled later by EnumerateActions, after
   /// the action itself has been added.
   /// </summary>
   public class TElleviaActionInfo
      {
      public int    ActionClass ;
      public int    ActionCode ;
      public int    Priority ;
      public int    Flags ;
      public string Name ;
      public string PlainName ;
      public string Description ;
      public List<TElleviaParameterInfo> Parameters;

      public TElleviaActionInfo()
         {
         ActionClass = 0;
         ActionCode  = 0;
         Priority    = 0;
         Flags       = 0;
         Name        = "";
         PlainName   = "";
         Description = "";
         Parameters  = new List<TElleviaParameterInfo>();
         }

      /// <summary>
      /// The plain struct carries no parameters, so the list is created empty here and filled by a
      /// later per-action query.
      /// </summary>
      public TElleviaActionInfo(TGCoreActionPlainInfo Info)
         {
         ActionClass = Info.ActionClass ;
         ActionCode  = Info.ActionCode ;
         Priority    = Info.Priority ;
         Flags       = Info.Flags ;
         Name        = Info.Name ;
         PlainName   = Info.PlainName ;
         Description = Info.Description ;
         Parameters  = new List<TElleviaParameterInfo>();
         }
      }

   public class TElleviaEnumInfo
      {
      public int    EnumType ;
      public int    EnumValue ;
      public string Name ;
      public string PlainName ;
      public string Description ;

      public TElleviaEnumInfo()
         {
         EnumType    = 0;
         EnumValue   = 0;
         Name        = "";
         PlainName   = "";
         Description = "";
         }

      public TElleviaEnumInfo(TGCoreEnumPlainInfo Info)
         {
         EnumType    = Info.EnumType;
         EnumValue   = Info.EnumValue;
         Name        = Info.Name;
         PlainName   = Info.PlainName;
         Description = Info.Description;
         }
      }

   public class TElleviaActionsRegistration
      {
      /// <summary>
      /// These lists are created once in the constructor and only cleared afterwards, so a caller
      /// holding a reference sees its contents replaced by each new enumeration.
      /// </summary>
      public List<TElleviaActionClassInfo> ActionClasses;
      public List<TElleviaActionInfo>      Actions;
      public List<TElleviaParameterInfo>   GenericParameters;
      public List<TElleviaEnumInfo>        EnumValues;

      // ---------------------------------------------------------

      private class TEnumerator : IGCoreActionEnumerateActionClasses,
                                  IGCoreActionEnumerateActions,
                                  IGCoreActionEnumerateParameters,
                                  IGCoreActionEnumerateEnums
         {
         public  TElleviaActionsRegistration Registration;
         /// <summary>
         /// Index into Registration.Actions that receives incoming parameters. Any negative value,
         /// -1 by default, sends them to GenericParameters instead.
         /// </summary>
         public  int                     CurrentAction;
         
         public TEnumerator(TElleviaActionsRegistration _Registration)
            {
            Registration = _Registration;
            CurrentAction = -1;
            }

         #region IGCoreActionEnumerateActionClasses Members

         /// <summary>
         /// The four Enumerate overloads differ only in the ref struct type, and that type decides
         /// which list is appended to.
         /// </summary>
         public void Enumerate(ref
            TGcoreActionClassPlainInfo Info)
            {
            Registration.ActionClasses.Add(new TElleviaActionClassInfo(Info));
            }

         #endregion
         #region IGCoreActionEnumerateActions Members

         public void Enumerate(ref TGCoreActionPlainInfo Info)
            {
            Registration.Actions.Add(new TElleviaActionInfo(Info));
            }

         #endregion
         #region IGCoreActionEnumerateParameters Members

         public void Enumerate(ref TGCoreParameterPlainInfo Info)
            {
            // For example, with CurrentAction 2 the parameter goes to Actions[2].Parameters. This
            // index is not range-checked, so it must point at an existing action.
            if (CurrentAction >= 0)
               Registration.Actions[CurrentAction].Parameters.Add(new TElleviaParameterInfo(Info));
            else
               Registration.GenericParameters.Add(new TElleviaParameterInfo(Info));
            }

         #endregion
         #region IGCoreActionEnumerateEnums Members

         public void Enumerate(ref TGCoreEnumPlainInfo Info)
            {
            Registration.EnumValues.Add(new TElleviaEnumInfo(Info));
            }

         #endregion
         }

      // ---------------------------------------------------------

      public TElleviaActionsRegistration()
         {
         ActionClasses     = new List<TElleviaActionClassInfo>();
         Actions           = new List<TElleviaActionInfo>();
         GenericParameters = new List<TElleviaParameterInfo>();
         EnumValues        = new List<TElleviaEnumInfo>();
         }

      /// <summary>
      /// Each step clears its own list first, so calling Enumerate again replaces the contents
      /// instead of appending duplicates.
      /// </summary>
      public void Enumerate()
          {
          EnumerateActionClasses();
          EnumerateActions();
          EnumerateGenericParameters();
          EnumerateEnumValues();
          }

      private void EnumerateActionClasses()
          {
          // Without this clear, a second call would append every class a second time.
          ActionClasses.Clear();

          TEnumerator Enumerator = new TEnumerator(this);
          ElleviaAct.EnumerateActionClassesInterface(Enumerator);
          }

      /// <summary>
      /// Unlike the other steps, this one is public, so actions and their parameters can be
      /// refreshed without redoing the rest.
      /// </summary>
      public void EnumerateActions()
          {
          Actions.Clear();

          TEnumerator Enumerator = new TEnumerator(this);
          // Fills Actions first; the loop below depends on every action already being in place to
          // know which codes to query.
          ElleviaAct.EnumerateActionsInterface(Enumerator);
          for (int i = 0; i < Actions.Count; ++i)
             {
             // Set before the call so that parameter callbacks land in Actions[i], and reset
             // afterwards so that later callbacks fall back to GenericParameters. For example,
             // with three actions there are three queries, one for each of the codes of
             // Actions[0], Actions[1] and Actions[2].
             Enumerator.CurrentAction = i;
             ElleviaAct.EnumerateActionParametersInterface(Enumerator, Actions[i].ActionCode);
             Enumerator.CurrentAction = -1;
             }
          }

      private void EnumerateGenericParameters()
          {
          GenericParameters.Clear();

          TEnumerator Enumerator = new TEnumerator(this);
          // Passes action code 0 while CurrentAction is left at -1, so every parameter reported by
          // this query lands in GenericParameters.
          ElleviaAct.EnumerateActionParametersInterface(Enumerator, 0);
          }

      private void EnumerateEnumValues()
          {
          EnumValues.Clear();

          TEnumerator Enumerator = new TEnumerator(this);
          // Every enum value reported is appended to EnumValues in callback order.
          ElleviaAct.EnumerateEnumValuesInterface(Enumerator, 0, 0);
          }
      }
   }
