/*
 * Runs a command-line tool that imports, exports, initializes or upgrades GAM data and lists or
 * updates connection files, taking options from dash-prefixed flags or from an XML file. Main or
 * executeCmdLine spreads up to fifty arguments over fifty strings; execute stores them in fields,
 * calls initialize and then executePrivate, which rejoins them, splits them into flags at each '
 * -' and dispatches on the action. Each action branch parses its flags into shared fields and
 * passes them to a separate procedure. S111, S121 and S131 read the XML settings, build the
 * import-applications JSON and print connections, and S121 can request an early stop through
 * returnInSub.
 */
namespace Jalnora.Security.API {
   using System ;
   using GeneXus.Utils ;
   using GeneXus.Application ;
   using GeneXus.Data ;
   using GeneXus.Data.ADO ;
   using GeneXus.Data.NTier ;
   using GeneXus.Data.NTier.ADO ;
   using GeneXus.XML ;
   using GeneXus.Security.API ;
   /// <summary>
   /// Procedure object whose public entry points Main, executeCmdLine, execute and executeUdp all
   /// lead into executePrivate; every option lives in instance fields, so one instance carries the
   /// state of one run.
   /// </summary>
   public class agamdeploytool : GeneXus.Procedure.GXProcedure
   {
      /// <summary>
      /// Process entry point: strips configuration-file switches, maps the remaining arguments by
      /// position onto fifty strings and runs the tool on a fresh instance. It returns 0 when
      /// execute returns normally and the HandleException result when anything throws.
      /// </summary>
      public static int Main( string[] args )
      {
         try
         {
            // Collects every argument that is not a '\config:' switch, in order, so the positions
            // used below refer to this filtered list.
            System.Collections.ArrayList GxWost_1 = new System.Collections.ArrayList();
            foreach( string arg in args )
            {
               // The prefix '\config:' is eight characters long, so Substring(8) keeps the rest:
               // '\config:C:\app\tool.config' sets the configuration file to 'C:\app\tool.config'.
               // When several such switches appear, the last one wins.
               if ( arg .StartsWith("\\config:" ))
               GeneXus.Configuration.Config.ConfigFileName = arg.Substring(8) ;
               else
               GxWost_1.Add (arg ) ;
            }
            // Once reassigned, args no longer holds the config switches, and the exception handler
            // below also receives this filtered array.
            args = (string [] ) GxWost_1.ToArray(typeof (string )) ;
            // Fifty slots, GxWost_2 through GxWost_51, one per positional parameter of execute;
            // each is overwritten below with an argument or an empty string, so none reaches
            // execute as null.
            System.String GxWost_2 = new System.String(' ',0) ;
            System.String GxWost_3 = new System.String(' ',0) ;
            System.String GxWost_4 = new System.String(' ',0) ;
            System.String GxWost_5 = new System.String(' ',0) ;
            System.String GxWost_6 = new System.String(' ',0) ;
            System.String GxWost_7 = new System.String(' ',0) ;
            System.String GxWost_8 = new System.String(' ',0) ;
            System.String GxWost_9 = new System.String(' ',0) ;
            System.String GxWost_10 = new System.String(' ',0) ;
            System.String GxWost_11 = new System.String(' ',0) ;
            System.String GxWost_12 = new System.String(' ',0) ;
            System.String GxWost_13 = new System.String(' ',0) ;
            System.String GxWost_14 = new System.String(' ',0) ;
            System.String GxWost_15 = new System.String(' ',0) ;
            System.String GxWost_16 = new System.String(' ',0) ;
            System.String GxWost_17 = new System.String(' ',0) ;
            System.String GxWost_18 = new System.String(' ',0) ;
            System.String GxWost_19 = new System.String(' ',0) ;
            System.String GxWost_20 = new System.String(' ',0) ;
            System.String GxWost_21 = new System.String(' ',0) ;
            System.String GxWost_22 = new System.String(' ',0) ;
            System.String GxWost_23 = new System.String(' ',0) ;
            System.String GxWost_24 = new System.String(' ',0) ;
            System.String GxWost_25 = new System.String(' ',0) ;
            System.String GxWost_26 = new System.String(' ',0) ;
            System.String GxWost_27 = new System.String(' ',0) ;
            System.String GxWost_28 = new System.String(' ',0) ;
            System.String GxWost_29 = new System.String(' ',0) ;
            System.String GxWost_30 = new System.String(' ',0) ;
            System.String GxWost_31 = new System.String(' ',0) ;
            System.String GxWost_32 = new System.String(' ',0) ;
            System.String GxWost_33 = new System.String(' ',0) ;
            System.String GxWost_34 = new System.String(' ',0) ;
            System.String GxWost_35 = new System.String(' ',0) ;
            System.String GxWost_36 = new System.String(' ',0) ;
            System.String GxWost_37 = new System.String(' ',0) ;
            System.String GxWost_38 = new System.String(' ',0) ;
            System.String GxWost_39 = new System.String(' ',0) ;
            System.String GxWost_40 = new System.String(' ',0) ;
            System.String GxWost_41 = new System.String(' ',0) ;
            System.String GxWost_42 = new System.String(' ',0) ;
            System.String GxWost_43 = new System.String(' ',0) ;
            System.String GxWost_44 = new System.String(' ',0) ;
            System.String GxWost_45 = new System.String(' ',0) ;
            System.String GxWost_46 = new System.String(' ',0) ;
            System.String GxWost_47 = new System.String(' ',0) ;
            System.String GxWost_48 = new System.String(' ',0) ;
            System.String GxWost_49 = new System.String(' ',0) ;
            System.String GxWost_50 = new System.String(' ',0) ;
            System.String GxWost_51 = new System.String(' ',0) ;
            // Slot n+2 gets args[n] when it exists and an empty string otherwise: with the
            // arguments '-import', '-verbose', 'true' only GxWost_2 to GxWost_4 are filled and the
            // other 47 are empty.
            if ( 0 < args.Length )
            {
               GxWost_2 = args[0] ;
            }
            else
            {
               GxWost_2 = "" ;
            }
            if ( 1 < args.Length )
            {
               GxWost_3 = args[1] ;
            }
            else
            {
               GxWost_3 = "" ;
            }
            if ( 2 < args.Length )
            {
               GxWost_4 = args[2] ;
            }
            else
            {
               GxWost_4 = "" ;
            }
            if ( 3 < args.Length )
            {
               GxWost_5 = args[3] ;
            }
            else
            {
               GxWost_5 = "" ;
            }
            if ( 4 < args.Length )
            {
               GxWost_6 = args[4] ;
            }
            else
            {
               GxWost_6 = "" ;
            }
            if ( 5 < args.Length )
            {
               GxWost_7 = args[5] ;
            }
            else
            {
               GxWost_7 = "" ;
            }
            if ( 6 < args.Length )
            {
               GxWost_8 = args[6] ;
            }
            else
            {
               GxWost_8 = "" ;
            }
            if ( 7 < args.Length )
            {
               GxWost_9 = args[7] ;
            }
            else
            {
               GxWost_9 = "" ;
            }
            if ( 8 < args.Length )
            {
               GxWost_10 = args[8] ;
            }
            else
            {
               GxWost_10 = "" ;
            }
            if ( 9 < args.Length )
            {
               GxWost_11 = args[9] ;
            }
            else
            {
               GxWost_11 = "" ;
            }
            if ( 10 < args.Length )
            {
               GxWost_12 = args[10] ;
            }
            else
            {
               GxWost_12 = "" ;
            }
            if ( 11 < args.Length )
            {
               GxWost_13 = args[11] ;
            }
            else
            {
               GxWost_13 = "" ;
            }
            if ( 12 < args.Length )
            {
               GxWost_14 = args[12] ;
            }
            else
            {
               GxWost_14 = "" ;
            }
            if ( 13 < args.Length )
            {
               GxWost_15 = args[13] ;
            }
            else
            {
               GxWost_15 = "" ;
            }
            if ( 14 < args.Length )
            {
               GxWost_16 = args[14] ;
            }
            else
            {
               GxWost_16 = "" ;
            }
            if ( 15 < args.Length )
            {
               GxWost_17 = args[15] ;
            }
            else
            {
               GxWost_17 = "" ;
            }
            if ( 16 < args.Length )
            {
               GxWost_18 = args[16] ;
            }
            else
            {
               GxWost_18 = "" ;
            }
            if ( 17 < args.Length )
            {
               GxWost_19 = args[17] ;
            }
            else
            {
               GxWost_19 = "" ;
            }
            if ( 18 < args.Length )
            {
               GxWost_20 = args[18] ;
            }
            else
            {
               GxWost_20 = "" ;
            }
            if ( 19 < args.Length )
            {
               GxWost_21 = args[19] ;
            }
            else
            {
               GxWost_21 = "" ;
            }
            if ( 20 < args.Length )
            {
               GxWost_22 = args[20] ;
            }
            else
            {
               GxWost_22 = "" ;
            }
            if ( 21 < args.Length )
            {
               GxWost_23 = args[21] ;
            }
            else
            {
               GxWost_23 = "" ;
            }
            if ( 22 < args.Length )
            {
               GxWost_24 = args[22] ;
            }
            else
            {
               GxWost_24 = "" ;
            }
            if ( 23 < args.Length )
            {
               GxWost_25 = args[23] ;
            }
            else
            {
               GxWost_25 = "" ;
            }
            if ( 24 < args.Length )
            {
               GxWost_26 = args[24] ;
            }
            else
            {
               GxWost_26 = "" ;
            }
            if ( 25 < args.Length )
            {
               GxWost_27 = args[25] ;
            }
            else
            {
               GxWost_27 = "" ;
            }
            if ( 26 < args.Length )
            {
               GxWost_28 = args[26] ;
            }
            else
            {
               GxWost_28 = "" ;
            }
            if ( 27 < args.Length )
            {
               GxWost_29 = args[27] ;
            }
            else
            {
               GxWost_29 = "" ;
            }
            if ( 28 < args.Length )
            {
               GxWost_30 = args[28] ;
            }
            else
            {
               GxWost_30 = "" ;
            }
            if ( 29 < args.Length )
            {
               GxWost_31 = args[29] ;
            }
            else
            {
               GxWost_31 = "" ;
            }
            if ( 30 < args.Length )
            {
               GxWost_32 = args[30] ;
            }
            else
            {
               GxWost_32 = "" ;
            }
            if ( 31 < args.Length )
            {
               GxWost_33 = args[31] ;
            }
            else
            {
               GxWost_33 = "" ;
            }
            if ( 32 < args.Length )
            {
               GxWost_34 = args[32] ;
            }
            else
            {
               GxWost_34 = "" ;
            }
            if ( 33 < args.Length )
            {
               GxWost_35 = args[33] ;
            }
            else
            {
               GxWost_35 = "" ;
            }
            if ( 34 < args.Length )
            {
               GxWost_36 = args[34] ;
            }
            else
            {
               GxWost_36 = "" ;
            }
            if ( 35 < args.Length )
            {
               GxWost_37 = args[35] ;
            }
            else
            {
               GxWost_37 = "" ;
            }
            if ( 36 < args.Length )
            {
               GxWost_38 = args[36] ;
            }
            else
            {
               GxWost_38 = "" ;
            }
            if ( 37 < args.Length )
            {
               GxWost_39 = args[37] ;
            }
            else
            {
               GxWost_39 = "" ;
            }
            if ( 38 < args.Length )
            {
               GxWost_40 = args[38] ;
            }
            else
            {
               GxWost_40 = "" ;
            }
            if ( 39 < args.Length )
            {
               GxWost_41 = args[39] ;
            }
            else
            {
               GxWost_41 = "" ;
            }
            if ( 40 < args.Length )
            {
               GxWost_42 = args[40] ;
            }
            else
            {
               GxWost_42 = "" ;
            }
            if ( 41 < args.Length )
            {
               GxWost_43 = args[41] ;
            }
            else
            {
               GxWost_43 = "" ;
            }
            if ( 42 < args.Length )
            {
               GxWost_44 = args[42] ;
            }
            else
            {
               GxWost_44 = "" ;
            }
            if ( 43 < args.Length )
            {
               GxWost_45 = args[43] ;
            }
            else
            {
               GxWost_45 = "" ;
            }
            if ( 44 < args.Length )
            {
               GxWost_46 = args[44] ;
            }
            else
            {
               GxWost_46 = "" ;
            }
            if ( 45 < args.Length )
            {
               GxWost_47 = args[45] ;
            }
            else
            {
               GxWost_47 = "" ;
            }
            if ( 46 < args.Length )
            {
               GxWost_48 = args[46] ;
            }
            else
            {
               GxWost_48 = "" ;
            }
            if ( 47 < args.Length )
            {
               GxWost_49 = args[47] ;
            }
            else
            {
               GxWost_49 = "" ;
            }
            if ( 48 < args.Length )
            {
               GxWost_50 = args[48] ;
            }
            else
            {
               GxWost_50 = "" ;
            }
            // args[49] is the last argument read; any argument beyond the fiftieth is dropped
            // without a message.
            if ( 49 < args.Length )
            {
               GxWost_51 = args[49] ;
            }
            else
            {
               GxWost_51 = "" ;
            }
            // The parameterless constructor creates its own context and sets IsMain, so cleanup
            // later closes that context's connections. The values written back into the ref slots
            // are not read afterwards.
            new agamdeploytool().execute( ref  GxWost_2, ref  GxWost_3, ref  GxWost_4, ref  GxWost_5, ref  GxWost_6, ref  GxWost_7, ref  GxWost_8, ref  GxWost_9, ref  GxWost_10, ref  GxWost_11, ref  GxWost_12, ref  GxWost_13, ref  GxWost_14, ref  GxWost_15, ref  GxWost_16, ref  GxWost_17, ref  GxWost_18, ref  GxWost_19, ref  GxWost_20, ref  GxWost_21, ref  GxWost_22, ref  GxWost_23, ref  GxWost_24, ref  GxWost_25, ref  GxWost_26, ref  GxWost_27, ref  GxWost_28, ref  GxWost_29, ref  GxWost_30, ref  GxWost_31, ref  GxWost_32, ref  GxWost_33, ref  GxWost_34, ref  GxWost_35, ref  GxWost_36, ref  GxWost_37, ref  GxWost_38, ref  GxWost_39, ref  GxWost_40, ref  GxWost_41, ref  GxWost_42, ref  GxWost_43, ref  GxWost_44, ref  GxWost_45, ref  GxWost_46, ref  GxWost_47, ref  GxWost_48, ref  GxWost_49, ref  GxWost_50, ref  GxWost_51) ;
            // Reached only if execute returns without throwing.
            return 0 ;
         }
         catch ( System.Exception excep )
         {
            // Any exception from argument handling or from the run goes with the tool name and the
            // filtered arguments to HandleException, whose result becomes the exit code.
            return GeneXus.Utils.GXUtil.HandleException(excep, "agamdeploytool", args) ;
         }
      }

      /// <summary>
      /// Runs the tool on this existing instance with a raw argument array; unlike Main it does not
      /// strip '\config:' switches, so such an argument is treated as an ordinary positional value.
      /// </summary>
      public void executeCmdLine( string[] args)
      {
         System.String GxWost_2 = new System.String(' ',0) ;
         System.String GxWost_3 = new System.String(' ',0) ;
         System.String GxWost_4 = new System.String(' ',0) ;
         System.String GxWost_5 = new System.String(' ',0) ;
         System.String GxWost_6 = new System.String(' ',0) ;
         System.String GxWost_7 = new System.String(' ',0) ;
         System.String GxWost_8 = new System.String(' ',0) ;
         System.String GxWost_9 = new System.String(' ',0) ;
         System.String GxWost_10 = new System.String(' ',0) ;
         System.String GxWost_11 = new System.String(' ',0) ;
         System.String GxWost_12 = new System.String(' ',0) ;
         System.String GxWost_13 = new System.String(' ',0) ;
         System.String GxWost_14 = new System.String(' ',0) ;
         System.String GxWost_15 = new System.String(' ',0) ;
         System.String GxWost_16 = new System.String(' ',0) ;
         System.String GxWost_17 = new System.String(' ',0) ;
         System.String GxWost_18 = new System.String(' ',0) ;
         System.String GxWost_19 = new System.String(' ',0) ;
         System.String GxWost_20 = new System.String(' ',0) ;
         System.String GxWost_21 = new System.String(' ',0) ;
         System.String GxWost_22 = new System.String(' ',0) ;
         System.String GxWost_23 = new System.String(' ',0) ;
         System.String GxWost_24 = new System.String(' ',0) ;
         System.String GxWost_25 = new System.String(' ',0) ;
         System.String GxWost_26 = new System.String(' ',0) ;
         System.String GxWost_27 = new System.String(' ',0) ;
         System.String GxWost_28 = new System.String(' ',0) ;
         System.String GxWost_29 = new System.String(' ',0) ;
         System.String GxWost_30 = new System.String(' ',0) ;
         System.String GxWost_31 = new System.String(' ',0) ;
         System.String GxWost_32 = new System.String(' ',0) ;
         System.String GxWost_33 = new System.String(' ',0) ;
         System.String GxWost_34 = new System.String(' ',0) ;
         System.String GxWost_35 = new System.String(' ',0) ;
         System.String GxWost_36 = new System.String(' ',0) ;
         System.String GxWost_37 = new System.String(' ',0) ;
         System.String GxWost_38 = new System.String(' ',0) ;
         System.String GxWost_39 = new System.String(' ',0) ;
         System.String GxWost_40 = new System.String(' ',0) ;
         System.String GxWost_41 = new System.String(' ',0) ;
         System.String GxWost_42 = new System.String(' ',0) ;
         System.String GxWost_43 = new System.String(' ',0) ;
         System.String GxWost_44 = new System.String(' ',0) ;
         System.String GxWost_45 = new System.String(' ',0) ;
         System.String GxWost_46 = new System.String(' ',0) ;
         System.String GxWost_47 = new System.String(' ',0) ;
         System.String GxWost_48 = new System.String(' ',0) ;
         System.String GxWost_49 = new System.String(' ',0) ;
         System.String GxWost_50 = new System.String(' ',0) ;
         System.String GxWost_51 = new System.String(' ',0) ;
         // Same positional mapping as in Main: args[n] lands in GxWost_(n+2), missing positions
         // become empty strings, and anything past index 49 is ignored.
         if ( 0 < args.Length )
         {
            GxWost_2 = args[0] ;
         }
         else
         {
            GxWost_2 = "" ;
         }
         if ( 1 < args.Length )
         {
            GxWost_3 = args[1] ;
         }
         else
         {
            GxWost_3 = "" ;
         }
         if ( 2 < args.Length )
         {
            GxWost_4 = args[2] ;
         }
         else
         {
            GxWost_4 = "" ;
         }
         if ( 3 < args.Length )
         {
            GxWost_5 = args[3] ;
         }
         else
         {
            GxWost_5 = "" ;
         }
         if ( 4 < args.Length )
         {
            GxWost_6 = args[4] ;
         }
         else
         {
            GxWost_6 = "" ;
         }
         if ( 5 < args.Length )
         {
            GxWost_7 = args[5] ;
         }
         else
         {
            GxWost_7 = "" ;
         }
         if ( 6 < args.Length )
         {
            GxWost_8 = args[6] ;
         }
         else
         {
            GxWost_8 = "" ;
         }
         if ( 7 < args.Length )
         {
            GxWost_9 = args[7] ;
         }
         else
         {
            GxWost_9 = "" ;
         }
         if ( 8 < args.Length )
         {
            GxWost_10 = args[8] ;
         }
         else
         {
            GxWost_10 = "" ;
         }
         if ( 9 < args.Length )
         {
            GxWost_11 = args[9] ;
         }
         else
         {
            GxWost_11 = "" ;
         }
         if ( 10 < args.Length )
         {
            GxWost_12 = args[10] ;
         }
         else
         {
            GxWost_12 = "" ;
         }
         if ( 11 < args.Length )
         {
            GxWost_13 = args[11] ;
         }
         else
         {
            GxWost_13 = "" ;
         }
         if ( 12 < args.Length )
         {
            GxWost_14 = args[12] ;
         }
         else
         {
            GxWost_14 = "" ;
         }
         if ( 13 < args.Length )
         {
            GxWost_15 = args[13] ;
         }
         else
         {
            GxWost_15 = "" ;
         }
         if ( 14 < args.Length )
         {
            GxWost_16 = args[14] ;
         }
         else
         {
            GxWost_16 = "" ;
         }
         if ( 15 < args.Length )
         {
            GxWost_17 = args[15] ;
         }
         else
         {
            GxWost_17 = "" ;
         }
         if ( 16 < args.Length )
         {
            GxWost_18 = args[16] ;
         }
         else
         {
            GxWost_18 = "" ;
         }
         if ( 17 < args.Length )
         {
            GxWost_19 = args[17] ;
         }
         else
         {
            GxWost_19 = "" ;
         }
         if ( 18 < args.Length )
         {
            GxWost_20 = args[18] ;
         }
         else
         {
            GxWost_20 = "" ;
         }
         if ( 19 < args.Length )
         {
            GxWost_21 = args[19] ;
         }
         else
         {
            GxWost_21 = "" ;
         }
         if ( 20 < args.Length )
         {
            GxWost_22 = args[20] ;
         }
         else
         {
            GxWost_22 = "" ;
         }
         if ( 21 < args.Length )
         {
            GxWost_23 = args[21] ;
         }
         else
         {
            GxWost_23 = "" ;
         }
         if ( 22 < args.Length )
         {
            GxWost_24 = args[22] ;
         }
         else
         {
            GxWost_24 = "" ;
         }
         if ( 23 < args.Length )
         {
            GxWost_25 = args[23] ;
         }
         else
         {
            GxWost_25 = "" ;
         }
         if ( 24 < args.Length )
         {
            GxWost_26 = args[24] ;
         }
         else
         {
            GxWost_26 = "" ;
         }
         if ( 25 < args.Length )
         {
            GxWost_27 = args[25] ;
         }
         else
         {
            GxWost_27 = "" ;
         }
         if ( 26 < args.Length )
         {
            GxWost_28 = args[26] ;
         }
         else
         {
            GxWost_28 = "" ;
         }
         if ( 27 < args.Length )
         {
            GxWost_29 = args[27] ;
         }
         else
         {
            GxWost_29 = "" ;
         }
         if ( 28 < args.Length )
         {
            GxWost_30 = args[28] ;
         }
         else
         {
            GxWost_30 = "" ;
         }
         if ( 29 < args.Length )
         {
            GxWost_31 = args[29] ;
         }
         else
         {
            GxWost_31 = "" ;
         }
         if ( 30 < args.Length )
         {
            GxWost_32 = args[30] ;
         }
         else
         {
            GxWost_32 = "" ;
         }
         if ( 31 < args.Length )
         {
            GxWost_33 = args[31] ;
         }
         else
         {
            GxWost_33 = "" ;
         }
         if ( 32 < args.Length )
         {
            GxWost_34 = args[32] ;
         }
         else
         {
            GxWost_34 = "" ;
         }
         if ( 33 < args.Length )
         {
            GxWost_35 = args[33] ;
         }
         else
         {
            GxWost_35 = "" ;
         }
         if ( 34 < args.Length )
         {
            GxWost_36 = args[34] ;
         }
         else
         {
            GxWost_36 = "" ;
         }
         if ( 35 < args.Length )
         {
            GxWost_37 = args[35] ;
         }
         else
         {
            GxWost_37 = "" ;
         }
         if ( 36 < args.Length )
         {
            GxWost_38 = args[36] ;
         }
         else
         {
            GxWost_38 = "" ;
         }
         if ( 37 < args.Length )
         {
            GxWost_39 = args[37] ;
         }
         else
         {
            GxWost_39 = "" ;
         }
         if ( 38 < args.Length )
         {
            GxWost_40 = args[38] ;
         }
         else
         {
            GxWost_40 = "" ;
         }
         if ( 39 < args.Length )
         {
            GxWost_41 = args[39] ;
         }
         else
         {
            GxWost_41 = "" ;
         }
         if ( 40 < args.Length )
         {
            GxWost_42 = args[40] ;
         }
         else
         {
            GxWost_42 = "" ;
         }
         if ( 41 < args.Length )
         {
            GxWost_43 = args[41] ;
         }
         else
         {
            GxWost_43 = "" ;
         }
         if ( 42 < args.Length )
         {
            GxWost_44 = args[42] ;
         }
         else
         {
            GxWost_44 = "" ;
         }
         if ( 43 < args.Length )
         {
            GxWost_45 = args[43] ;
         }
         else
         {
            GxWost_45 = "" ;
         }
         if ( 44 < args.Length )
         {
            GxWost_46 = args[44] ;
         }
         else
         {
            GxWost_46 = "" ;
         }
         if ( 45 < args.Length )
         {
            GxWost_47 = args[45] ;
         }
         else
         {
            GxWost_47 = "" ;
         }
         if ( 46 < args.Length )
         {
            GxWost_48 = args[46] ;
         }
         else
         {
            GxWost_48 = "" ;
         }
         if ( 47 < args.Length )
         {
            GxWost_49 = args[47] ;
         }
         else
         {
            GxWost_49 = "" ;
         }
         if ( 48 < args.Length )
         {
            GxWost_50 = args[48] ;
         }
         else
         {
            GxWost_50 = "" ;
         }
         if ( 49 < args.Length )
         {
            GxWost_51 = args[49] ;
         }
         else
         {
            GxWost_51 = "" ;
         }
         // Runs on this instance, so IsMain keeps what the constructor set: true if this object
         // was built without a context, false if one was passed in.
         execute( ref  GxWost_2, ref  GxWost_3, ref  GxWost_4, ref  GxWost_5, ref  GxWost_6, ref  GxWost_7, ref  GxWost_8, ref  GxWost_9, ref  GxWost_10, ref  GxWost_11, ref  GxWost_12, ref  GxWost_13, ref  GxWost_14, ref  GxWost_15, ref  GxWost_16, ref  GxWost_17, ref  GxWost_18, ref  GxWost_19, ref  GxWost_20, ref  GxWost_21, ref  GxWost_22, ref  GxWost_23, ref  GxWost_24, ref  GxWost_25, ref  GxWost_26, ref  GxWost_27, ref  GxWost_28, ref  GxWost_29, ref  GxWost_30, ref  GxWost_31, ref  GxWost_32, ref  GxWost_33, ref  GxWost_34, ref  GxWost_35, ref  GxWost_36, ref  GxWost_37, ref  GxWost_38, ref  GxWost_39, ref  GxWost_40, ref  GxWost_41, ref  GxWost_42, ref  GxWost_43, ref  GxWost_44, ref  GxWost_45, ref  GxWost_46, ref  GxWost_47, ref  GxWost_48, ref  GxWost_49, ref  GxWost_50, ref  GxWost_51) ;
      }

      /// <summary>
      /// Standalone constructor: builds a new context, registers its data stores and marks the
      /// instance as the owner of that context.
      /// </summary>
      public agamdeploytool( )
      {
         context = new GeneXus.Application.GxContext( ) ;
         // The data stores must be loaded into the new context before the named stores GAM and
         // Default can be fetched from it on the next two lines.
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
         // IsMain true tells cleanup to close the context's connections, since no caller holds
         // this context.
         IsMain = true ;
         context.SetDefaultTheme("Modern") ;
      }

      /// <summary>
      /// Embedded constructor: reuses the caller's context and does not load data stores itself,
      /// and IsMain false keeps cleanup from closing connections the caller still owns.
      /// </summary>
      public agamdeploytool( GeneXus.Application.IGxContext context )
      {
         this.context = context ;
         IsMain = false ;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// The instance holds nothing to free here; connections are closed in cleanup.
      /// </summary>
      public void release( )
      {
      }

      /// <summary>
      /// In-process entry point: takes fifty positional strings, each normally empty or one
      /// command-line token, runs the tool and copies the fields back into the ref parameters.
      /// </summary>
      public void execute( ref System.String aP0_Parm1 ,
                           ref System.String aP1_Parm2 ,
                           ref System.String aP2_Parm3 ,
                           ref System.String aP3_Parm4 ,
                           ref System.String aP4_Parm5 ,
                           ref System.String aP5_Parm6 ,
                           ref System.String aP6_Parm7 ,
                           ref System.String aP7_Parm8 ,
                           ref System.String aP8_Parm9 ,
                           ref System.String aP9_Parm10 ,
                           ref System.String aP10_Parm11 ,
                           ref System.String aP11_Parm12 ,
                           ref System.String aP12_Parm13 ,
                           ref System.String aP13_Parm14 ,
                           ref System.String aP14_Parm15 ,
                           ref System.String aP15_Parm16 ,
                           ref System.String aP16_Parm17 ,
                           ref System.String aP17_Parm18 ,
                           ref System.String aP18_Parm19 ,
                           ref System.String aP19_Parm20 ,
                           ref System.String aP20_Parm21 ,
                           ref System.String aP21_Parm22 ,
                           ref System.String aP22_Parm23 ,
                           ref System.String aP23_Parm24 ,
                           ref System.String aP24_Parm25 ,
                           ref System.String aP25_Parm26 ,
                           ref System.String aP26_Parm27 ,
                           ref System.String aP27_Parm28 ,
                           ref System.String aP28_Parm29 ,
                           ref System.String aP29_Parm30 ,
                           ref System.String aP30_Parm31 ,
                           ref System.String aP31_Parm32 ,
                           ref System.String aP32_Parm33 ,
                           ref System.String aP33_Parm34 ,
                           ref System.String aP34_Parm35 ,
                           ref System.String aP35_Parm36 ,
                           ref System.String aP36_Parm37 ,
                           ref System.String aP37_Parm38 ,
                           ref System.String aP38_Parm39 ,
                           ref System.String aP39_Parm40 ,
                           ref System.String aP40_Parm41 ,
                           ref System.String aP41_Parm42 ,
                           ref System.String aP42_Parm43 ,
                           ref System.String aP43_Parm44 ,
                           ref System.String aP44_Parm45 ,
                           ref System.String aP45_Parm46 ,
                           ref System.String aP46_Parm47 ,
                           ref System.String aP47_Parm48 ,
                           ref System.String aP48_Parm49 ,
                           ref System.String aP49_Parm50 )
      {
         // The parameters are kept in fields because executePrivate reads them there. The numbers
         // in the field names do not follow the parameter order (the second parameter goes to
         // AV93Parm2, the tenth to AV83Parm10), so match fields by position, not by number.
         this.AV82Parm1 = aP0_Parm1;
         this.AV93Parm2 = aP1_Parm2;
         this.AV104Parm3 = aP2_Parm3;
         this.AV111Parm4 = aP3_Parm4;
         this.AV112Parm5 = aP4_Parm5;
         this.AV113Parm6 = aP5_Parm6;
         this.AV114Parm7 = aP6_Parm7;
         this.AV115Parm8 = aP7_Parm8;
         this.AV116Parm9 = aP8_Parm9;
         this.AV83Parm10 = aP9_Parm10;
         this.AV84Parm11 = aP10_Parm11;
         this.AV85Parm12 = aP11_Parm12;
         this.AV86Parm13 = aP12_Parm13;
         this.AV87Parm14 = aP13_Parm14;
         this.AV88Parm15 = aP14_Parm15;
         this.AV89Parm16 = aP15_Parm16;
         this.AV90Parm17 = aP16_Parm17;
         this.AV91Parm18 = aP17_Parm18;
         this.AV92Parm19 = aP18_Parm19;
         this.AV94Parm20 = aP19_Parm20;
         this.AV95Parm21 = aP20_Parm21;
         this.AV96Parm22 = aP21_Parm22;
         this.AV97Parm23 = aP22_Parm23;
         this.AV98Parm24 = aP23_Parm24;
         this.AV99Parm25 = aP24_Parm25;
         this.AV100Parm26 = aP25_Parm26;
         this.AV101Parm27 = aP26_Parm27;
         this.AV102Parm28 = aP27_Parm28;
         this.AV103Parm29 = aP28_Parm29;
         this.AV105Parm30 = aP29_Parm30;
         this.AV106Parm31 = aP30_Parm31;
         this.AV107Parm32 = aP31_Parm32;
         this.AV108Parm33 = aP32_Parm33;
         this.AV109Parm34 = aP33_Parm34;
         this.AV110Parm35 = aP34_Parm35;
         this.AV125Parm36 = aP35_Parm36;
         this.AV126Parm37 = aP36_Parm37;
         this.AV127Parm38 = aP37_Parm38;
         this.AV128Parm39 = aP38_Parm39;
         this.AV129Parm40 = aP39_Parm40;
         this.AV130Parm41 = aP40_Parm41;
         this.AV131Parm42 = aP41_Parm42;
         this.AV132Parm43 = aP42_Parm43;
         this.AV133Parm44 = aP43_Parm44;
         this.AV134Parm45 = aP44_Parm45;
         this.AV135Parm46 = aP45_Parm46;
         this.AV136Parm47 = aP46_Parm47;
         this.AV137Parm48 = aP47_Parm48;
         this.AV138Parm49 = aP48_Parm49;
         this.AV139Parm50 = aP49_Parm50;
         // initialize must run before executePrivate: it creates the collections, SDT objects and
         // data store provider that executePrivate and its routines use.
         initialize();
         executePrivate();
         // executePrivate and its routines never assign the Parm fields, so callers get back the
         // same values they passed in.
         aP0_Parm1=this.AV82Parm1;
         aP1_Parm2=this.AV93Parm2;
         aP2_Parm3=this.AV104Parm3;
         aP3_Parm4=this.AV111Parm4;
         aP4_Parm5=this.AV112Parm5;
         aP5_Parm6=this.AV113Parm6;
         aP6_Parm7=this.AV114Parm7;
         aP7_Parm8=this.AV115Parm8;
         aP8_Parm9=this.AV116Parm9;
         aP9_Parm10=this.AV83Parm10;
         aP10_Parm11=this.AV84Parm11;
         aP11_Parm12=this.AV85Parm12;
         aP12_Parm13=this.AV86Parm13;
         aP13_Parm14=this.AV87Parm14;
         aP14_Parm15=this.AV88Parm15;
         aP15_Parm16=this.AV89Parm16;
         aP16_Parm17=this.AV90Parm17;
         aP17_Parm18=this.AV91Parm18;
         aP18_Parm19=this.AV92Parm19;
         aP19_Parm20=this.AV94Parm20;
         aP20_Parm21=this.AV95Parm21;
         aP21_Parm22=this.AV96Parm22;
         aP22_Parm23=this.AV97Parm23;
         aP23_Parm24=this.AV98Parm24;
         aP24_Parm25=this.AV99Parm25;
         aP25_Parm26=this.AV100Parm26;
         aP26_Parm27=this.AV101Parm27;
         aP27_Parm28=this.AV102Parm28;
         aP28_Parm29=this.AV103Parm29;
         aP29_Parm30=this.AV105Parm30;
         aP30_Parm31=this.AV106Parm31;
         aP31_Parm32=this.AV107Parm32;
         aP32_Parm33=this.AV108Parm33;
         aP33_Parm34=this.AV109Parm34;
         aP34_Parm35=this.AV110Parm35;
         aP35_Parm36=this.AV125Parm36;
         aP36_Parm37=this.AV126Parm37;
         aP37_Parm38=this.AV127Parm38;
         aP38_Parm39=this.AV128Parm39;
         aP39_Parm40=this.AV129Parm40;
         aP40_Parm41=this.AV130Parm41;
         aP41_Parm42=this.AV131Parm42;
         aP42_Parm43=this.AV132Parm43;
         aP43_Parm44=this.AV133Parm44;
         aP44_Parm45=this.AV134Parm45;
         aP45_Parm46=this.AV135Parm46;
         aP46_Parm47=this.AV136Parm47;
         aP47_Parm48=this.AV137Parm48;
         aP48_Parm49=this.AV138Parm49;
         aP49_Parm50=this.AV139Parm50;
      }

      /// <summary>
      /// Variant of execute that returns the last slot's value; it declares 49 ref parameters, one
      /// fewer than execute.
      /// </summary>
      public System.String executeUdp( ref System.String aP0_Parm1 ,
                                       ref System.String aP1_Parm2 ,
                                       ref System.String aP2_Parm3 ,
                                       ref System.String aP3_Parm4 ,
                                       ref System.String aP4_Parm5 ,
                                       ref System.String aP5_Parm6 ,
                                       ref System.String aP6_Parm7 ,
                                       ref System.String aP7_Parm8 ,
                                       ref System.String aP8_Parm9 ,
                                       ref System.String aP9_Parm10 ,
                                       ref System.String aP10_Parm11 ,
                                       ref System.String aP11_Parm12 ,
                                       ref System.String aP12_Parm13 ,
                                       ref System.String aP13_Parm14 ,
                                       ref System.String aP14_Parm15 ,
                                       ref System.String aP15_Parm16 ,
                                       ref System.String aP16_Parm17 ,
                                       ref System.String aP17_Parm18 ,
                                       ref System.String aP18_Parm19 ,
                                       ref System.String aP19_Parm20 ,
                                       ref System.String aP20_Parm21 ,
                                       ref System.String aP21_Parm22 ,
                                       ref System.String aP22_Parm23 ,
                                       ref System.String aP23_Parm24 ,
                                       ref System.String aP24_Parm25 ,
                                       ref System.String aP25_Parm26 ,
                                       ref System.String aP26_Parm27 ,
                                       ref System.String aP27_Parm28 ,
                                       ref System.String aP28_Parm29 ,
                                       ref System.String aP29_Parm30 ,
                                       ref System.String aP30_Parm31 ,
                                       ref System.String aP31_Parm32 ,
                                       ref System.String aP32_Parm33 ,
                                       ref System.String aP33_Parm34 ,
                                       ref System.String aP34_Parm35 ,
                                       ref System.String aP35_Parm36 ,
                                       ref System.String aP36_Parm37 ,
                                       ref System.String aP37_Parm38 ,
                                       ref System.String aP38_Parm39 ,
                                       ref System.String aP39_Parm40 ,
                                       ref System.String aP40_Parm41 ,
                                       ref System.String aP41_Parm42 ,
                                       ref System.String aP42_Parm43 ,
                                       ref System.String aP43_Parm44 ,
                                       ref System.String aP44_Parm45 ,
                                       ref System.String aP45_Parm46 ,
                                       ref System.String aP46_Parm47 ,
                                       ref System.String aP47_Parm48 ,
                                       ref System.String aP48_Parm49 )
      {
         this.AV82Parm1 = aP0_Parm1;
         this.AV93Parm2 = aP1_Parm2;
         this.AV104Parm3 = aP2_Parm3;
         this.AV111Parm4 = aP3_Parm4;
         this.AV112Parm5 = aP4_Parm5;
         this.AV113Parm6 = aP5_Parm6;
         this.AV114Parm7 = aP6_Parm7;
         this.AV115Parm8 = aP7_Parm8;
         this.AV116Parm9 = aP8_Parm9;
         this.AV83Parm10 = aP9_Parm10;
         this.AV84Parm11 = aP10_Parm11;
         this.AV85Parm12 = aP11_Parm12;
         this.AV86Parm13 = aP12_Parm13;
         this.AV87Parm14 = aP13_Parm14;
         this.AV88Parm15 = aP14_Parm15;
         this.AV89Parm16 = aP15_Parm16;
         this.AV90Parm17 = aP16_Parm17;
         this.AV91Parm18 = aP17_Parm18;
         this.AV92Parm19 = aP18_Parm19;
         this.AV94Parm20 = aP19_Parm20;
         this.AV95Parm21 = aP20_Parm21;
         this.AV96Parm22 = aP21_Parm22;
         this.AV97Parm23 = aP22_Parm23;
         this.AV98Parm24 = aP23_Parm24;
         this.AV99Parm25 = aP24_Parm25;
         this.AV100Parm26 = aP25_Parm26;
         this.AV101Parm27 = aP26_Parm27;
         this.AV102Parm28 = aP27_Parm28;
         this.AV103Parm29 = aP28_Parm29;
         this.AV105Parm30 = aP29_Parm30;
         this.AV106Parm31 = aP30_Parm31;
         this.AV107Parm32 = aP31_Parm32;
         this.AV108Parm33 = aP32_Parm33;
         this.AV109Parm34 = aP33_Parm34;
         this.AV110Parm35 = aP34_Parm35;
         this.AV125Parm36 = aP35_Parm36;
         this.AV126Parm37 = aP36_Parm37;
         this.AV127Parm38 = aP37_Parm38;
         this.AV128Parm39 = aP38_Parm39;
         this.AV129Parm40 = aP39_Parm40;
         this.AV130Parm41 = aP40_Parm41;
         this.AV131Parm42 = aP41_Parm42;
         this.AV132Parm43 = aP42_Parm43;
         this.AV133Parm44 = aP43_Parm44;
         this.AV134Parm45 = aP44_Parm45;
         this.AV135Parm46 = aP45_Parm46;
         this.AV136Parm47 = aP46_Parm47;
         this.AV137Parm48 = aP47_Parm48;
         this.AV138Parm49 = aP48_Parm49;
         // With no fiftieth parameter, the value here comes from the class field aP49_Parm50, and
         // the matching assignment further down writes back to that same field.
         this.AV139Parm50 = aP49_Parm50;
         initialize();
         executePrivate();
         aP0_Parm1=this.AV82Parm1;
         aP1_Parm2=this.AV93Parm2;
         aP2_Parm3=this.AV104Parm3;
         aP3_Parm4=this.AV111Parm4;
         aP4_Parm5=this.AV112Parm5;
         aP5_Parm6=this.AV113Parm6;
         aP6_Parm7=this.AV114Parm7;
         aP7_Parm8=this.AV115Parm8;
         aP8_Parm9=this.AV116Parm9;
         aP9_Parm10=this.AV83Parm10;
         aP10_Parm11=this.AV84Parm11;
         aP11_Parm12=this.AV85Parm12;
         aP12_Parm13=this.AV86Parm13;
         aP13_Parm14=this.AV87Parm14;
         aP14_Parm15=this.AV88Parm15;
         aP15_Parm16=this.AV89Parm16;
         aP16_Parm17=this.AV90Parm17;
         aP17_Parm18=this.AV91Parm18;
         aP18_Parm19=this.AV92Parm19;
         aP19_Parm20=this.AV94Parm20;
         aP20_Parm21=this.AV95Parm21;
         aP21_Parm22=this.AV96Parm22;
         aP22_Parm23=this.AV97Parm23;
         aP23_Parm24=this.AV98Parm24;
         aP24_Parm25=this.AV99Parm25;
         aP25_Parm26=this.AV100Parm26;
         aP26_Parm27=this.AV101Parm27;
         aP27_Parm28=this.AV102Parm28;
         aP28_Parm29=this.AV103Parm29;
         aP29_Parm30=this.AV105Parm30;
         aP30_Parm31=this.AV106Parm31;
         aP31_Parm32=this.AV107Parm32;
         aP32_Parm33=this.AV108Parm33;
         aP33_Parm34=this.AV109Parm34;
         aP34_Parm35=this.AV110Parm35;
         aP35_Parm36=this.AV125Parm36;
         aP36_Parm37=this.AV126Parm37;
         aP37_Parm38=this.AV127Parm38;
         aP38_Parm39=this.AV128Parm39;
         aP39_Parm40=this.AV129Parm40;
         aP40_Parm41=this.AV130Parm41;
         aP41_Parm42=this.AV131Parm42;
         aP42_Parm43=this.AV132Parm43;
         aP43_Parm44=this.AV133Parm44;
         aP44_Parm45=this.AV134Parm45;
         aP45_Parm46=this.AV135Parm46;
         aP46_Parm47=this.AV136Parm47;
         aP47_Parm48=this.AV137Parm48;
         aP48_Parm49=this.AV138Parm49;
         aP49_Parm50=this.AV139Parm50;
         // Returns the value of the fiftieth slot, which executePrivate leaves as it was.
         return AV139Parm50 ;
      }

      /// <summary>
      /// Parses the flags, picks the action, runs that action's branch and then calls cleanup; each
      /// early return inside also calls cleanup first.
      /// </summary>
      private void executePrivate( )
      {
         // Rebuilds one command line by putting a space before each trimmed parameter: '-import',
         // '-verbose', 'true' and 47 empty strings give ' -import -verbose true' followed by 47
         // spaces. A flag name and its value may therefore arrive as separate parameters or as
         // one.
         this.AV25InputFlags = " " + StringUtil.Trim( this.AV82Parm1) + " " + StringUtil.Trim( this.AV93Parm2) + " " + StringUtil.Trim( this.AV104Parm3) + " " + StringUtil.Trim( this.AV111Parm4) + " " + StringUtil.Trim( this.AV112Parm5) + " " + StringUtil.Trim( this.AV113Parm6) + " " + StringUtil.Trim( this.AV114Parm7) + " " + StringUtil.Trim( this.AV115Parm8) + " " + StringUtil.Trim( this.AV116Parm9) + " " + StringUtil.Trim( this.AV83Parm10) + " " + StringUtil.Trim( this.AV84Parm11) + " " + StringUtil.Trim( this.AV85Parm12) + " " + StringUtil.Trim( this.AV86Parm13) + " " + StringUtil.Trim( this.AV87Parm14) + " " + StringUtil.Trim( this.AV88Parm15) + " " + StringUtil.Trim( this.AV89Parm16) + " " + StringUtil.Trim( this.AV90Parm17) + " " + StringUtil.Trim( this.AV91Parm18) + " " + StringUtil.Trim( this.AV92Parm19) + " " + StringUtil.Trim( this.AV94Parm20) + " " + StringUtil.Trim( this.AV95Parm21) + " " + StringUtil.Trim( this.AV96Parm22) + " " + StringUtil.Trim( this.AV97Parm23) + " " + StringUtil.Trim( this.AV98Parm24) + " " + StringUtil.Trim( this.AV99Parm25) + " " + StringUtil.Trim( this.AV100Parm26) + " " + StringUtil.Trim( this.AV101Parm27) + " " + StringUtil.Trim( this.AV102Parm28) + " " + StringUtil.Trim( this.AV103Parm29) + " " + StringUtil.Trim( this.AV105Parm30) + " " + StringUtil.Trim( this.AV106Parm31) + " " + StringUtil.Trim( this.AV107Parm32) + " " + StringUtil.Trim( this.AV108Parm33) + " " + StringUtil.Trim( this.AV109Parm34) + " " + StringUtil.Trim( this.AV110Parm35) + " " + StringUtil.Trim( this.AV125Parm36) + " " + StringUtil.Trim( this.AV126Parm37) + " " + StringUtil.Trim( this.AV127Parm38) + " " + StringUtil.Trim( this.AV128Parm39) + " " + StringUtil.Trim( this.AV129Parm40) + " " + StringUtil.Trim( this.AV130Parm41) + " " + StringUtil.Trim( this.AV131Parm42) + " " + StringUtil.Trim( this.AV132Parm43) + " " + StringUtil.Trim( this.AV133Parm44) + " " + StringUtil.Trim( this.AV134Parm45) + " " + StringUtil.Trim( this.AV135Parm46) + " " + StringUtil.Trim( this.AV136Parm47) + " " + StringUtil.Trim( this.AV137Parm48) + " " + StringUtil.Trim( this.AV138Parm49) + " " + StringUtil.Trim( this.AV139Parm50) ;
         // Splitting at ' -' turns that example into '', 'import' and 'verbose true' with trailing
         // spaces; the collection is 1-based, so the action is item 2 and item 1 is the empty text
         // before the first dash. A value that itself contains a space followed by a dash is cut
         // there into a separate flag.
         this.AV22FlagsCollection = GxRegex.Split(AV25InputFlags," -");
         // Marker meaning no repository GUID was given. It reaches AV35RepositoryCreate only after
         // a flag or the XML replaced it, while dp_importgamdatainternal always receives the
         // current value, marker included.
         AV42UsedRepositoryGUID = "__invalid_guid__";
         // Import defaults before any flag is read: update the repository, security policies,
         // users and roles, import all applications. Flags and XML settings read later overwrite
         // these.
         AV38UpdateRepository = true;
         AV40UpdateSecurityPolicy = true;
         AV41UpdateUser = true;
         AV39UpdateRoles = true;
         AV24ImportApps = "full";
         AV51ImportPermissions = true;
         // When the very first parameter is exactly '-xml_config_file', the second parameter is
         // the XML path and the action comes from that file instead of the command line.
         if ( StringUtil.StrCmp(AV82Parm1, context.GetMessage( "-xml_config_file", "")) == 0 )
         {
            AV124XMLConfigPath = StringUtil.Trim( AV93Parm2);
            // S111 sets AV9Action and the action's option fields from the XML; if the XML does not
            // load, AV9Action stays empty and the run ends in the 'not supported' message.
            S111 ();
            // returnInSub is a routine's request to stop; when set, the run ends through cleanup.
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
            // Marks the XML as loaded, so when the flag loop below meets the xml_config_file item
            // (item 2 of the collection), its S111 call does nothing.
            AV140isDP_ParmsLoaded = true;
         }
         else
         {
            // Command-line path: the action is item 2, trimmed and lower-cased, so '-IMPORT' and
            // '-import' select the same branch.
            AV9Action = StringUtil.Lower( StringUtil.Trim( AV22FlagsCollection.GetString(2)));
            // Removing the action leaves the empty item 1 and the real flags, which each loop
            // below skips or parses.
            AV22FlagsCollection.RemoveItem(2);
         }
         // Import: parse flags into fields, validate them, build the applications JSON, unpack the
         // package, import from the Data folder beside it, then delete that folder's files and the
         // folder.
         if ( StringUtil.StrCmp(AV9Action, "import") == 0 )
         {
            // 1-based walk over the flags; a branch that must stop parsing sets the counter to
            // Count+1, and the increment at the end of the body then leaves the loop.
            AV151GXV1 = 1;
            while ( AV151GXV1 <= AV22FlagsCollection.Count )
            {
               // AV79OriginalFlag keeps the case as typed for paths and passwords; AV21Flag is the
               // lower-cased copy used for matching, so flag names are case-insensitive except
               // file_path_package.
               AV21Flag = AV22FlagsCollection.GetString(AV151GXV1);
               AV79OriginalFlag = AV21Flag;
               AV21Flag = StringUtil.Lower( AV21Flag);
               // Skips the empty item before the first dash and any item made only of spaces.
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV21Flag)) )
               {
                  // file_path_package is matched and cut from the original-case flag, so the path
                  // keeps its case, and so are the passwords. Every other flag value is taken from
                  // the lower-cased copy, so names and GUIDs reach the import in lower case.
                  if ( StringUtil.StartsWith( AV79OriginalFlag, context.GetMessage( "file_path_package ", "")) )
                  {
                     // The flag name is replaced by one space: 'file_path_package C:\p\GAM.gpkg'
                     // becomes ' C:\p\GAM.gpkg', trimmed next. Because the test above is
                     // case-sensitive, '-FILE_PATH_PACKAGE' matches no branch and ends as an
                     // unsupported flag.
                     AV31Parameter = GxRegex.Replace(AV79OriginalFlag,context.GetMessage( "file_path_package ", ""), " ");
                     AV34pPackageFilePath = StringUtil.Trim( AV31Parameter);
                     context.StatusMessage( context.GetMessage( "Parameter file_path_package: ", "")+AV31Parameter);
                  }
                  else if ( StringUtil.StartsWith( AV21Flag, context.GetMessage( "upd_rep ", "")) )
                  {
                     // Each flag name is matched with its trailing space, which keeps 'upd_rep '
                     // from matching 'upd_rep_guid x'; the replace leaves ' true' plus any padding
                     // for BooleanUtil.Val.
                     AV31Parameter = GxRegex.Replace(AV21Flag,context.GetMessage( "upd_rep ", ""), " ");
                     AV38UpdateRepository = BooleanUtil.Val( AV31Parameter);
                     context.StatusMessage( context.GetMessage( "Parameter upd_rep: ", "")+AV31Parameter);
                  }
                  else if ( StringUtil.StartsWith( AV21Flag, context.GetMessage( "upd_rep_guid ", "")) )
                  {
                     // upd_rep_guid and new_rep_guid both set AV42UsedRepositoryGUID, so whichever
                     // comes later wins; the GUID is lower-cased because it is taken from
                     // AV21Flag.
                     AV31Parameter = GxRegex.Replace(AV21Flag,context.GetMessage( "upd_rep_guid ", ""), " ");
                     AV42UsedRepositoryGUID = StringUtil.Trim( AV31Parameter);
                     context.StatusMessage( context.GetMessage( "Parameter upd_rep_guid: ", "")+StringUtil.RTrim( context.localUtil.Format( AV42UsedRepositoryGUID, "")));
                  }
                  else if ( StringUtil.StartsWith( AV21Flag, context.GetMessage( "imp_full ", "")) )
                  {
                     // The value after imp_full is only echoed; every import option is switched
                     // on, including AV37UpdateAuthenticationTypes, which the defaults at the top
                     // of this method leave untouched.
                     AV31Parameter = GxRegex.Replace(AV21Flag,context.GetMessage( "imp_full ", ""), " ");
                     AV40UpdateSecurityPolicy = true;
                     AV41UpdateUser = true;
                     AV39UpdateRoles = true;
                     AV24ImportApps = context.GetMessage( "full", "");
                     AV51ImportPermissions = true;
                     AV37UpdateAuthenticationTypes = true;
                     context.StatusMessage( context.GetMessage( "Parameter imp_full: ", "")+AV31Parameter);
                  }
                  else if ( StringUtil.StartsWith( AV21Flag, context.GetMessage( "imp_sec_policies ", "")) )
                  {
                     AV31Parameter = GxRegex.Replace(AV21Flag,context.GetMessage( "imp_sec_policies ", ""), " ");
                     AV40UpdateSecurityPolicy = BooleanUtil.Val( AV31Parameter);
                     context.StatusMessage( context.GetMessage( "Parameter imp_sec_policies: ", "")+AV31Parameter);
                  }
                  else if ( StringUtil.StartsWith( AV21Flag, context.GetMessage( "imp_users ", "")) )
                  {
                     AV31Parameter = GxRegex.Replace(AV21Flag,context.GetMessage( "imp_users ", ""), " ");
                     AV41UpdateUser = BooleanUtil.Val( AV31Parameter);
                     context.StatusMessage( context.GetMessage( "Parameter imp_users: ", "")+AV31Parameter);
                  }
                  else if ( StringUtil.StartsWith( AV21Flag, context.GetMessage( "imp_roles ", "")) )
                  {
                     AV31Parameter = GxRegex.Replace(AV21Flag,context.GetMessage( "imp_roles ", ""), " ");
                     AV39UpdateRoles = BooleanUtil.Val( AV31Parameter);
                     context.StatusMessage( context.GetMessage( "Parameter imp_roles: ", "")+AV31Parameter);
                  }
                  else if ( StringUtil.StartsWith( AV21Flag, context.GetMessage( "imp_connections ", "")) )
                  {
                     AV31Parameter = GxRegex.Replace(AV21Flag,context.GetMessage( "imp_connections ", ""), " ");
                     // Whether the package's connections are imported; while it stays false,
                     // new_rep_create true leads to a default connection after the loop.
                     AV77ImportConnections = BooleanUtil.Val( AV31Parameter);
                     context.StatusMessage( context.GetMessage( "Parameter imp_connections: ", "")+AV31Parameter);
                  }
                  else if ( StringUtil.StartsWith( AV21Flag, context.GetMessage( "new_rep_create ", "")) )
                  {
                     AV31Parameter = GxRegex.Replace(AV21Flag,context.GetMessage( "new_rep_create ", ""), " ");
                     // Turns on the new-repository path; its six new_rep_ settings other than the
                     // GUID are then all required, which is checked after the loop.
                     AV19CreateNewRepository = BooleanUtil.Val( AV31Parameter);
                     context.StatusMessage( context.GetMessage( "Parameter new_rep_create: ", "")+AV31Parameter);
                  }
                  else if ( StringUtil.StartsWith( AV21Flag, context.GetMessage( "new_rep_name ", "")) )
                  {
                     AV31Parameter = GxRegex.Replace(AV21Flag,context.GetMessage( "new_rep_name ", ""), " ");
                     AV50RepoCreate_Name = StringUtil.Trim( AV31Parameter);
                     context.StatusMessage( context.GetMessage( "Parameter new_rep_name: ", "")+StringUtil.RTrim( context.localUtil.Format( AV50RepoCreate_Name, "")));
                  }
                  else if ( StringUtil.StartsWith( AV21Flag, context.GetMessage( "new_rep_namespace ", "")) )
                  {
                     AV31Parameter = GxRegex.Replace(AV21Flag,context.GetMessage( "new_rep_namespace ", ""), " ");
                     AV44RepoCreate_Namespace = StringUtil.Trim( AV31Parameter);
                     context.StatusMessage( context.GetMessage( "Parameter new_rep_namespace: ", "")+StringUtil.RTrim( context.localUtil.Format( AV44RepoCreate_Namespace, "")));
                  }
                  else if ( StringUtil.StartsWith( AV21Flag, context.GetMessage( "new_rep_guid ", "")) )
                  {
                     AV31Parameter = GxRegex.Replace(AV21Flag,context.GetMessage( "new_rep_guid ", ""), " ");
                     AV42UsedRepositoryGUID = StringUtil.Trim( AV31Parameter);
                     context.StatusMessage( context.GetMessage( "Parameter new_rep_guid: ", "")+StringUtil.RTrim( context.localUtil.Format( AV42UsedRepositoryGUID, "")));
                  }
                  else if ( StringUtil.StartsWith( AV21Flag, context.GetMessage( "new_rep_admin_name ", "")) )
                  {
                     AV31Parameter = GxRegex.Replace(AV21Flag,context.GetMessage( "new_rep_admin_name ", ""), " ");
                     AV46RepoCreate_AdminName = StringUtil.Trim( AV31Parameter);
                     context.StatusMessage( context.GetMessage( "Parameter new_rep_admin_name: ", "")+StringUtil.RTrim( context.localUtil.Format( AV46RepoCreate_AdminName, "")));
                  }
                  else if ( StringUtil.StartsWith( AV21Flag, context.GetMessage( "new_rep_admin_pass ", "")) )
                  {
                     // Password values are cut from AV79OriginalFlag with a case-insensitive
                     // pattern, so '-NEW_REP_ADMIN_PASS Secret' yields 'Secret' with its case
                     // kept.
                     AV31Parameter = GxRegex.Replace(AV79OriginalFlag,context.GetMessage( "(?i)new_rep_admin_pass ", ""), " ");
                     AV47RepoCreate_AdminPass = StringUtil.Trim( AV31Parameter);
                     // Only a fixed mask is echoed, not the password.
                     context.StatusMessage( context.GetMessage( "Parameter new_rep_admin_pass: ", "")+"********");
                  }
                  else if ( StringUtil.StartsWith( AV21Flag, context.GetMessage( "new_rep_conn_usr_name ", "")) )
                  {
                     AV31Parameter = GxRegex.Replace(AV21Flag,context.GetMessage( "new_rep_conn_usr_name ", ""), " ");
                     AV48RepoCreate_ConnUsrName = StringUtil.Trim( AV31Parameter);
                     context.StatusMessage( context.GetMessage( "Parameter new_rep_conn_usr_name: ", "")+StringUtil.RTrim( context.localUtil.Format( AV48RepoCreate_ConnUsrName, "")));
                  }
                  else if ( StringUtil.StartsWith( AV21Flag, context.GetMessage( "new_rep_conn_usr_pass ", "")) )
                  {
                     AV31Parameter = GxRegex.Replace(AV79OriginalFlag,context.GetMessage( "(?i)new_rep_conn_usr_pass ", ""), " ");
                     AV49RepoCreate_ConnUsrPass = StringUtil.Trim( AV31Parameter);
                     context.StatusMessage( context.GetMessage( "Parameter new_rep_conn_usr_pass: ", "")+"********");
                  }
                  else if ( StringUtil.StartsWith( AV21Flag, context.GetMessage( "imp_apps ", "")) )
                  {
                     // imp_apps accepts full, none or custom; the value arrives lower-cased, so
                     // 'Custom' is accepted as 'custom'.
                     AV31Parameter = GxRegex.Replace(AV21Flag,context.GetMessage( "imp_apps ", ""), " ");
                     AV24ImportApps = StringUtil.Trim( AV31Parameter);
                     // An invalid value marks the run as failed but does not stop parsing, so
                     // later flags are still read and echoed; the import itself is skipped by the
                     // error check after the loop.
                     if ( ( StringUtil.StrCmp(AV24ImportApps, context.GetMessage( "full", "")) != 0 ) && ( StringUtil.StrCmp(AV24ImportApps, context.GetMessage( "none", "")) != 0 ) && ( StringUtil.StrCmp(AV24ImportApps, context.GetMessage( "custom", "")) != 0 ) )
                     {
                        context.StatusMessage( context.GetMessage( "Invalid parameter: ", "")+AV24ImportApps+context.GetMessage( " in flag -imp_apps // Avaiable options >> [full / custom / none]", ""));
                        AV26isError = true;
                     }
                     context.StatusMessage( context.GetMessage( "Parameter imp_apps: ", "")+AV24ImportApps);
                  }
                  else if ( StringUtil.StartsWith( AV21Flag, context.GetMessage( "imp_apps_details ", "")) )
                  {
                     AV31Parameter = GxRegex.Replace(AV21Flag,context.GetMessage( "imp_apps_details ", ""), " ");
                     // Expected as 'guid,permission' pairs separated by ';', for example
                     // 'app1,true;app2,false'; S121 turns it into the application list when
                     // imp_apps is custom. The GUIDs arrive lower-cased.
                     AV60AppsDetails = StringUtil.Trim( AV31Parameter);
                     context.StatusMessage( context.GetMessage( "Parameter imp_apps_details: ", "")+StringUtil.Trim( AV60AppsDetails));
                  }
                  else if ( StringUtil.StartsWith( AV21Flag, context.GetMessage( "imp_auth_types ", "")) )
                  {
                     AV31Parameter = GxRegex.Replace(AV21Flag,context.GetMessage( "imp_auth_types ", ""), " ");
                     AV37UpdateAuthenticationTypes = BooleanUtil.Val( AV31Parameter);
                     context.StatusMessage( context.GetMessage( "Parameter imp_auth_types: ", "")+AV31Parameter);
                  }
                  else if ( StringUtil.StartsWith( AV21Flag, context.GetMessage( "verbose ", "")) )
                  {
                     AV31Parameter = GxRegex.Replace(AV21Flag,context.GetMessage( "verbose ", ""), " ");
                     // Echoes the parsed boolean, not the text that was typed.
                     AV29IsVerboseMode = BooleanUtil.Val( AV31Parameter);
                     context.StatusMessage( context.GetMessage( "Parameter verbose: ", "")+StringUtil.BoolToStr( AV29IsVerboseMode));
                  }
                  else if ( StringUtil.StartsWith( AV21Flag, context.GetMessage( "admin_role_guid ", "")) )
                  {
                     AV31Parameter = GxRegex.Replace(AV21Flag,context.GetMessage( "admin_role_guid ", ""), " ");
                     // Passed to the import as the administrator role GUID; the XML path fills it
                     // from the new-repository settings instead.
                     AV12AdminRoleGUID = StringUtil.Trim( AV31Parameter);
                     context.StatusMessage( context.GetMessage( "Parameter admin_role_guid: ", "")+AV12AdminRoleGUID);
                  }
                  else if ( StringUtil.StartsWith( AV21Flag, context.GetMessage( "admin_name ", "")) )
                  {
                     AV31Parameter = GxRegex.Replace(AV21Flag,context.GetMessage( "admin_name ", ""), " ");
                     AV10AdminName = StringUtil.Trim( AV31Parameter);
                     context.StatusMessage( context.GetMessage( "Parameter admin_name: ", "")+AV10AdminName);
                  }
                  else if ( StringUtil.StartsWith( AV21Flag, context.GetMessage( "admin_pass ", "")) )
                  {
                     AV31Parameter = GxRegex.Replace(AV79OriginalFlag,context.GetMessage( "(?i)admin_pass ", ""), " ");
                     AV11AdminPass = StringUtil.Trim( AV31Parameter);
                     context.StatusMessage( context.GetMessage( "Parameter admin_pass: ", "")+"********");
                  }
                  else if ( StringUtil.StartsWith( AV21Flag, context.GetMessage( "connection_gam_file_path ", "")) )
                  {
                     AV31Parameter = GxRegex.Replace(AV21Flag,context.GetMessage( "connection_gam_file_path ", ""), " ");
                     // The connection-file path is lower-cased here because it comes from
                     // AV21Flag, unlike the package path.
                     AV33pConnectionGamFilePath = StringUtil.Trim( AV31Parameter);
                     context.StatusMessage( context.GetMessage( "Parameter connection_gam_file_path: ", "")+AV33pConnectionGamFilePath);
                  }
                  else if ( StringUtil.StartsWith( AV21Flag, context.GetMessage( "xml_config_file ", "")) )
                  {
                     // Loads options from an XML file in the middle of the flag list: flags
                     // already parsed are overwritten by whatever S111 sets, and flags after this
                     // one are never read.
                     AV31Parameter = GxRegex.Replace(AV21Flag,context.GetMessage( "xml_config_file ", ""), " ");
                     AV124XMLConfigPath = StringUtil.Trim( AV31Parameter);
                     S111 ();
                     if ( returnInSub )
                     {
                        cleanup();
                        if (true) return;
                     }
                     context.StatusMessage( context.GetMessage( "Parameter xml_config_file: ", "")+AV124XMLConfigPath);
                     // Ends the flag loop so no flag after the XML file is parsed.
                     AV151GXV1 = AV22FlagsCollection.Count+1;
                  }
                  else if ( StringUtil.StartsWith( AV21Flag, context.GetMessage( "help", "")) )
                  {
                     // Any flag starting with 'help' prints this list and stops parsing;
                     // AV27isHelpFlag then skips the import itself.
                     context.StatusMessage( context.GetMessage( "The action import supports the following flags: ", ""));
                     context.StatusMessage( context.GetMessage( "-file_path_package", ""));
                     context.StatusMessage( context.GetMessage( "-admin_name", ""));
                     context.StatusMessage( context.GetMessage( "-admin_pass", ""));
                     context.StatusMessage( context.GetMessage( "-admin_role_guid", ""));
                     context.StatusMessage( context.GetMessage( "-upd_rep\t\t\t\t\ttrue/false", ""));
                     context.StatusMessage( context.GetMessage( "-upd_rep_guid", ""));
                     context.StatusMessage( context.GetMessage( "-new_rep_create\t\t\ttrue/false", ""));
                     context.StatusMessage( context.GetMessage( "-new_rep_name", ""));
                     context.StatusMessage( context.GetMessage( "-new_rep_namespace", ""));
                     context.StatusMessage( context.GetMessage( "-new_rep_guid", ""));
                     context.StatusMessage( context.GetMessage( "-new_rep_admin_name", ""));
                     context.StatusMessage( context.GetMessage( "-new_rep_admin_pass", ""));
                     context.StatusMessage( context.GetMessage( "-new_rep_conn_usr_name", ""));
                     context.StatusMessage( context.GetMessage( "-new_rep_conn_usr_pass", ""));
                     context.StatusMessage( context.GetMessage( "-imp_auth_types\t\t\ttrue/false", ""));
                     context.StatusMessage( context.GetMessage( "-imp_sec_policies\t\t\ttrue/false", ""));
                     context.StatusMessage( context.GetMessage( "-imp_users\t\t\t\t\ttrue/false", ""));
                     context.StatusMessage( context.GetMessage( "-imp_roles\t\t\t\t\ttrue/false", ""));
                     context.StatusMessage( context.GetMessage( "-imp_apps    \t\t\t\tfull/none/custom ", ""));
                     context.StatusMessage( context.GetMessage( "-imp_apps_permissions \t\ttrue/false", ""));
                     context.StatusMessage( context.GetMessage( "-imp_apps_guids \t\t\tApp_Guid_1,App_Guid_2", ""));
                     context.StatusMessage( context.GetMessage( "-imp_connections\t\t\ttrue/false", ""));
                     context.StatusMessage( context.GetMessage( "-verbose", ""));
                     context.StatusMessage( context.GetMessage( "-connection_gam_file_path", ""));
                     context.StatusMessage( context.GetMessage( "-xml_config_file", ""));
                     AV27isHelpFlag = true;
                     AV151GXV1 = AV22FlagsCollection.Count+1;
                  }
                  else
                  {
                     // An unknown flag is reported, marks the run as failed and stops parsing, so
                     // one mistyped flag prevents the whole import.
                     context.StatusMessage( context.GetMessage( "Flag not supported: ", "")+AV21Flag);
                     AV26isError = true;
                     AV151GXV1 = AV22FlagsCollection.Count+1;
                  }
               }
               // Runs after every item, including one that set the counter to Count+1, which then
               // becomes Count+2 and ends the loop.
               AV151GXV1 = AV151GXV1+1;
            }
            // Only a parse with no error and no help proceeds; otherwise the branch ends and the
            // run reaches cleanup with nothing imported.
            if ( ! AV27isHelpFlag && ! AV26isError )
            {
               // New-repository path: copy each required setting into AV35RepositoryCreate,
               // recording an error text for each one that is empty.
               if ( AV19CreateNewRepository )
               {
                  // The GUID is optional; without upd_rep_guid or new_rep_guid the object's Guid
                  // keeps the value initialize gave it.
                  if ( StringUtil.StrCmp(AV42UsedRepositoryGUID, "__invalid_guid__") != 0 )
                  {
                     AV35RepositoryCreate.gxTpr_Guid = AV42UsedRepositoryGUID;
                  }
                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV44RepoCreate_Namespace)) )
                  {
                     AV35RepositoryCreate.gxTpr_Namespace = AV44RepoCreate_Namespace;
                  }
                  else
                  {
                     // Each missing setting overwrites AV45FlagError, so only the last missing one
                     // in the order namespace, name, admin name, admin pass, connection user name,
                     // connection user pass is reported; with name and admin pass both missing,
                     // the admin pass message is shown.
                     AV45FlagError = context.GetMessage( "Flag -new_rep_namespace must be entered as consecuence of -new_rep_create true", "");
                  }
                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV50RepoCreate_Name)) )
                  {
                     AV35RepositoryCreate.gxTpr_Name = AV50RepoCreate_Name;
                  }
                  else
                  {
                     AV45FlagError = context.GetMessage( "Flag -new_rep_name_prop must be entered as consecuence of -new_rep_create true", "");
                  }
                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV46RepoCreate_AdminName)) )
                  {
                     AV35RepositoryCreate.gxTpr_Administratorusername = AV46RepoCreate_AdminName;
                  }
                  else
                  {
                     AV45FlagError = context.GetMessage( "Flag -new_rep_admin_name must be entered as consecuence of -new_rep_create true", "");
                  }
                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV47RepoCreate_AdminPass)) )
                  {
                     AV35RepositoryCreate.gxTpr_Administratoruserpassword = AV47RepoCreate_AdminPass;
                  }
                  else
                  {
                     AV45FlagError = context.GetMessage( "Flag -new_rep_admin_pass must be entered as consecuence of -new_rep_create true", "");
                  }
                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV48RepoCreate_ConnUsrName)) )
                  {
                     AV35RepositoryCreate.gxTpr_Connectionusername = AV48RepoCreate_ConnUsrName;
                  }
                  else
                  {
                     AV45FlagError = context.GetMessage( "Flag -new_rep_conn_usr_name must be entered as consecuence of -new_rep_create true", "");
                  }
                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV49RepoCreate_ConnUsrPass)) )
                  {
                     AV35RepositoryCreate.gxTpr_Connectionuserpassword = AV49RepoCreate_ConnUsrPass;
                  }
                  else
                  {
                     AV45FlagError = context.GetMessage( "Flag -new_rep_conn_usr_pass must be entered as consecuence of -new_rep_create true", "");
                  }
                  // Any missing setting stops the run through cleanup before anything is unpacked
                  // or imported; the message goes to GX_msglist, not to a status line.
                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV45FlagError)) )
                  {
                     GX_msglist.addItem(StringUtil.Trim( AV45FlagError));
                     cleanup();
                     if (true) return;
                  }
                  // The new-repository settings reach the import procedure as this JSON text; it
                  // stays empty when no new repository is created.
                  AV36RepositoryCreateJson = AV35RepositoryCreate.ToJSonString(false);
               }
               // S121 must run before the import because it replaces AV15Apps with the
               // applications JSON; with imp_apps custom and no details it ends the run.
               S121 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
               // A default connection is requested only for a new repository whose package
               // connections are not imported; for an existing repository the flag stays false.
               if ( ! AV77ImportConnections )
               {
                  if ( AV19CreateNewRepository )
                  {
                     AV23GenerateDefaultConnection = true;
                  }
               }
               // Drops the last backslash and file name: 'C:\pkgs\GAM.gpkg' becomes 'C:\pkgs'. The
               // pattern needs a backslash before the name, so a bare 'GAM.gpkg' is left
               // unchanged.
               AV74FilePath = GxRegex.Replace(AV34pPackageFilePath,context.GetMessage( "\\\\[^\\\\]*\\.(\\w+)$", ""), "");
               // Collects the trailing 'name.ext' part; for 'C:\pkgs\GAM.gpkg' the match is
               // 'GAM.gpkg'.
               AV78matches = GxRegex.Matches(AV34pPackageFilePath,context.GetMessage( "[^\\\\]*\\.(\\w+)$", ""));
               // Item(1) is the first match in the 1-based collection.
               AV73FileName = ((GeneXus.Utils.GxRegexMatch)(AV78matches.Item(1))).Value;
               // unzipfile receives the file name and its folder as separate values.
               new unzipfile(context ).execute(  AV73FileName,  AV74FilePath) ;
               // The import reads from the Data subfolder, 'C:\pkgs\Data' in the example above.
               AV74FilePath = StringUtil.Trim( AV74FilePath) + context.GetMessage( "\\Data", "");
               // Hands every import option to dp_importgamdatainternal; AV15Apps now carries the
               // S121 JSON, and AV32pCompVar_Apps, AV8FinalGamVersion and AV30Keys are the empty
               // strings set in initialize.
               new dp_importgamdatainternal(context ).execute(  AV10AdminName,  AV11AdminPass,  AV46RepoCreate_AdminName,  AV74FilePath,  AV38UpdateRepository,  AV40UpdateSecurityPolicy,  AV41UpdateUser,  AV39UpdateRoles,  false,  AV32pCompVar_Apps,  AV8FinalGamVersion,  AV77ImportConnections,  AV23GenerateDefaultConnection,  AV33pConnectionGamFilePath,  AV19CreateNewRepository,  AV42UsedRepositoryGUID,  AV36RepositoryCreateJson,  AV29IsVerboseMode,  AV37UpdateAuthenticationTypes,  AV12AdminRoleGUID,  AV15Apps,  AV30Keys,  false) ;
               // Once the import call returns, every file listed in the Data folder is deleted and
               // then the folder itself.
               AV68DataDirectory.Source = AV74FilePath;
               AV152GXV2 = AV68DataDirectory.GetFiles("");
               AV153GXV3 = 1;
               while ( AV153GXV3 <= AV152GXV2.ItemCount )
               {
                  AV61auxFile = AV152GXV2.Item(AV153GXV3);
                  AV61auxFile.Delete();
                  AV153GXV3 = AV153GXV3+1;
               }
               // Removes the Data folder after its listed files.
               AV68DataDirectory.Delete();
            }
         }
         else if ( ( StringUtil.StrCmp(AV9Action, "initialize") == 0 ) || ( StringUtil.StrCmp(AV9Action, "upgradegam") == 0 ) )
         {
            // initialize and upgradegam share one flag set and one procedure; the action name is
            // passed on as its last argument.
            AV154GXV4 = 1;
            while ( AV154GXV4 <= AV22FlagsCollection.Count )
            {
               AV21Flag = AV22FlagsCollection.GetString(AV154GXV4);
               AV79OriginalFlag = AV21Flag;
               AV21Flag = StringUtil.Lower( AV21Flag);
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV21Flag)) )
               {
                  // Here the prefixes have no trailing space, so any flag starting with
                  // 'admin_name', such as 'admin_namex', lands in this branch; the replace still
                  // needs 'admin_name ' with a space to cut the name away.
                  if ( StringUtil.StartsWith( AV21Flag, context.GetMessage( "admin_name", "")) )
                  {
                     AV31Parameter = GxRegex.Replace(AV21Flag,context.GetMessage( "admin_name ", ""), " ");
                     AV10AdminName = StringUtil.Trim( AV31Parameter);
                     context.StatusMessage( context.GetMessage( "Parameter admin_name: ", "")+AV10AdminName);
                  }
                  else if ( StringUtil.StartsWith( AV21Flag, context.GetMessage( "admin_pass", "")) )
                  {
                     // Same case-keeping password handling as in import.
                     AV31Parameter = GxRegex.Replace(AV79OriginalFlag,context.GetMessage( "(?i)admin_pass ", ""), " ");
                     AV11AdminPass = StringUtil.Trim( AV31Parameter);
                     context.StatusMessage( context.GetMessage( "Parameter admin_pass: ", "")+"********");
                  }
                  else if ( StringUtil.StartsWith( AV21Flag, context.GetMessage( "connection_gam_file_path", "")) )
                  {
                     AV31Parameter = GxRegex.Replace(AV21Flag,context.GetMessage( "connection_gam_file_path ", ""), " ");
                     AV33pConnectionGamFilePath = StringUtil.Trim( AV31Parameter);
                     context.StatusMessage( context.GetMessage( "Parameter connection_gam_file_path: ", "")+AV33pConnectionGamFilePath);
                  }
                  else if ( StringUtil.StartsWith( AV21Flag, context.GetMessage( "xml_config_file ", "")) )
                  {
                     // As in import, the XML settings overwrite flags parsed so far and the loop
                     // stops; for these actions S111 fills only the action, admin credentials and
                     // connection-file path.
                     AV31Parameter = GxRegex.Replace(AV21Flag,context.GetMessage( "xml_config_file ", ""), " ");
                     AV124XMLConfigPath = StringUtil.Trim( AV31Parameter);
                     S111 ();
                     if ( returnInSub )
                     {
                        cleanup();
                        if (true) return;
                     }
                     context.StatusMessage( context.GetMessage( "Parameter xml_config_file: ", "")+AV124XMLConfigPath);
                     AV154GXV4 = AV22FlagsCollection.Count+1;
                  }
                  else if ( StringUtil.StartsWith( AV21Flag, context.GetMessage( "help", "")) )
                  {
                     context.StatusMessage( context.GetMessage( "The action", "")+StringUtil.Trim( AV9Action)+context.GetMessage( " supports the following flags: ", ""));
                     context.StatusMessage( context.GetMessage( "-admin_name", ""));
                     context.StatusMessage( context.GetMessage( "-admin_pass", ""));
                     context.StatusMessage( context.GetMessage( "-connection_gam_file_path", ""));
                     context.StatusMessage( context.GetMessage( "-xml_config_file", ""));
                     AV27isHelpFlag = true;
                     AV154GXV4 = AV22FlagsCollection.Count+1;
                  }
                  else
                  {
                     context.StatusMessage( context.GetMessage( "Flag not supported: ", "")+AV21Flag);
                     AV26isError = true;
                     AV154GXV4 = AV22FlagsCollection.Count+1;
                  }
               }
               AV154GXV4 = AV154GXV4+1;
            }
            if ( ! AV27isHelpFlag && ! AV26isError )
            {
               // Runs only after a parse with no error and no help; an unknown flag blocks it by
               // setting AV26isError.
               new dp_initializegamdatainternal(context ).execute(  AV10AdminName,  AV11AdminPass,  AV33pConnectionGamFilePath,  AV9Action) ;
            }
         }
         else if ( StringUtil.StrCmp(AV9Action, "export") == 0 )
         {
            // Export: parse flags, optionally list every application of the repository, write the
            // data into '<target>\Data', zip it into a package when the export succeeded and
            // delete the working files.
            AV155GXV5 = 1;
            while ( AV155GXV5 <= AV22FlagsCollection.Count )
            {
               AV21Flag = AV22FlagsCollection.GetString(AV155GXV5);
               AV79OriginalFlag = AV21Flag;
               AV21Flag = StringUtil.Lower( AV21Flag);
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV21Flag)) )
               {
                  if ( StringUtil.StartsWith( AV21Flag, context.GetMessage( "admin_name", "")) )
                  {
                     AV31Parameter = GxRegex.Replace(AV21Flag,context.GetMessage( "admin_name ", ""), " ");
                     AV10AdminName = StringUtil.Trim( AV31Parameter);
                     context.StatusMessage( context.GetMessage( "Parameter admin_name: ", "")+AV10AdminName);
                  }
                  else if ( StringUtil.StartsWith( AV21Flag, context.GetMessage( "admin_pass", "")) )
                  {
                     AV31Parameter = GxRegex.Replace(AV79OriginalFlag,context.GetMessage( "(?i)admin_pass ", ""), " ");
                     AV11AdminPass = StringUtil.Trim( AV31Parameter);
                     context.StatusMessage( context.GetMessage( "Parameter admin_pass: ", "")+"********");
                  }
                  else if ( StringUtil.StartsWith( AV21Flag, context.GetMessage( "target", "")) )
                  {
                     // target is matched by its bare prefix; it is the folder that receives both
                     // the Data working folder and the package, and is lower-cased like other
                     // values.
                     AV31Parameter = GxRegex.Replace(AV21Flag,context.GetMessage( "target ", ""), " ");
                     AV123TargetDir = StringUtil.Trim( AV31Parameter);
                     context.StatusMessage( context.GetMessage( "Parameter target: ", "")+AV123TargetDir);
                  }
                  else if ( StringUtil.StartsWith( AV21Flag, context.GetMessage( "full_export ", "")) )
                  {
                     AV31Parameter = GxRegex.Replace(AV21Flag,context.GetMessage( "full_export ", ""), " ");
                     AV76FullExport = BooleanUtil.Val( AV31Parameter);
                     context.StatusMessage( context.GetMessage( "Parameter full_export: ", "")+StringUtil.BoolToStr( AV76FullExport));
                  }
                  else if ( StringUtil.StartsWith( AV21Flag, context.GetMessage( "exp_users ", "")) )
                  {
                     AV31Parameter = GxRegex.Replace(AV21Flag,context.GetMessage( "exp_users ", ""), " ");
                     AV71ExportUsers = BooleanUtil.Val( AV31Parameter);
                     context.StatusMessage( context.GetMessage( "Parameter exp_users: ", "")+StringUtil.BoolToStr( AV71ExportUsers));
                  }
                  else if ( StringUtil.StartsWith( AV21Flag, context.GetMessage( "exp_roles ", "")) )
                  {
                     AV31Parameter = GxRegex.Replace(AV21Flag,context.GetMessage( "exp_roles ", ""), " ");
                     AV70ExportRoles = BooleanUtil.Val( AV31Parameter);
                     context.StatusMessage( context.GetMessage( "Parameter exp_roles: ", "")+StringUtil.BoolToStr( AV70ExportRoles));
                  }
                  else if ( StringUtil.StartsWith( AV21Flag, context.GetMessage( "rep_guid ", "")) )
                  {
                     // rep_guid selects the repository for the export and for the full-export
                     // application query below.
                     AV31Parameter = GxRegex.Replace(AV21Flag,context.GetMessage( "rep_guid ", ""), " ");
                     AV117RepositoryGUID = StringUtil.Trim( AV31Parameter);
                     context.StatusMessage( context.GetMessage( "Parameter rep_guid: ", "")+AV117RepositoryGUID);
                  }
                  else if ( StringUtil.StartsWith( AV21Flag, context.GetMessage( "apps ", "")) )
                  {
                     AV31Parameter = GxRegex.Replace(AV21Flag,context.GetMessage( "apps ", ""), " ");
                     // apps is a list of application GUIDs; a full export discards it and builds
                     // its own list.
                     AV15Apps = StringUtil.Trim( AV31Parameter);
                     context.StatusMessage( context.GetMessage( "Parameter apps: ", "")+AV15Apps);
                  }
                  else if ( StringUtil.StartsWith( AV21Flag, context.GetMessage( "roles ", "")) )
                  {
                     AV31Parameter = GxRegex.Replace(AV21Flag,context.GetMessage( "roles ", ""), " ");
                     // roles is passed on as typed, lower-cased; the XML path supplies a JSON
                     // array here instead.
                     AV66CustomRoles = StringUtil.Trim( AV31Parameter);
                     context.StatusMessage( context.GetMessage( "Parameter roles: ", "")+AV66CustomRoles);
                  }
                  else if ( StringUtil.StartsWith( AV21Flag, context.GetMessage( "pkg_name ", "")) )
                  {
                     AV31Parameter = GxRegex.Replace(AV21Flag,context.GetMessage( "pkg_name ", ""), " ");
                     AV81PackageName = StringUtil.Trim( AV31Parameter);
                     context.StatusMessage( context.GetMessage( "Parameter pkg_name: ", "")+AV81PackageName);
                  }
                  else if ( StringUtil.StartsWith( AV21Flag, context.GetMessage( "xml_config_file ", "")) )
                  {
                     AV31Parameter = GxRegex.Replace(AV21Flag,context.GetMessage( "xml_config_file ", ""), " ");
                     AV124XMLConfigPath = StringUtil.Trim( AV31Parameter);
                     // XML export settings overwrite flags parsed so far, and flags after this one
                     // are not read.
                     S111 ();
                     if ( returnInSub )
                     {
                        cleanup();
                        if (true) return;
                     }
                     context.StatusMessage( context.GetMessage( "Parameter xml_config_file: ", "")+AV124XMLConfigPath);
                     AV155GXV5 = AV22FlagsCollection.Count+1;
                  }
                  else if ( StringUtil.StartsWith( AV21Flag, context.GetMessage( "help", "")) )
                  {
                     context.StatusMessage( context.GetMessage( "The action", "")+StringUtil.Trim( AV9Action)+context.GetMessage( " supports the following flags: ", ""));
                     context.StatusMessage( context.GetMessage( "-admin_name", ""));
                     context.StatusMessage( context.GetMessage( "-admin_pass", ""));
                     context.StatusMessage( context.GetMessage( "-target", ""));
                     context.StatusMessage( context.GetMessage( "-rep_guid", ""));
                     context.StatusMessage( context.GetMessage( "-full_export", ""));
                     context.StatusMessage( context.GetMessage( "-exp_users", ""));
                     context.StatusMessage( context.GetMessage( "-exp_roles", ""));
                     context.StatusMessage( context.GetMessage( "-apps", ""));
                     context.StatusMessage( context.GetMessage( "-roles", ""));
                     context.StatusMessage( context.GetMessage( "-pkg_name", ""));
                     context.StatusMessage( context.GetMessage( "-xml_config_file", ""));
                     AV27isHelpFlag = true;
                     AV155GXV5 = AV22FlagsCollection.Count+1;
                  }
                  else
                  {
                     context.StatusMessage( context.GetMessage( "Flag not supported: ", "")+AV21Flag);
                     AV26isError = true;
                     AV155GXV5 = AV22FlagsCollection.Count+1;
                  }
               }
               AV155GXV5 = AV155GXV5+1;
            }
            // A full export forces users, roles and event subscriptions on and rebuilds the
            // application list; this happens before the help and error check, so the query runs
            // even when nothing is exported.
            if ( AV76FullExport )
            {
               AV71ExportUsers = true;
               AV70ExportRoles = true;
               AV148ExportEventSubscriptions = true;
               AV15Apps = "";
               /* Using cursor P00HB2 */
               pr_default.execute(0, new Object[] {AV117RepositoryGUID});
               // The loop stops when the cursor status is 101; each readNext refills the
               // one-element P00HB2 buffers.
               while ( (pr_default.getStatus(0) != 101) )
               {
                  A1RepId = P00HB2_A1RepId[0];
                  A285RepGUID = P00HB2_A285RepGUID[0];
                  A311AppGUID = P00HB2_A311AppGUID[0];
                  A131AppId = P00HB2_A131AppId[0];
                  A285RepGUID = P00HB2_A285RepGUID[0];
                  // Builds a list with a leading comma: repository apps 'a1' and 'b2' give
                  // ',a1,b2'; with no rows AV15Apps stays empty.
                  AV15Apps = AV15Apps + "," + StringUtil.Trim( A311AppGUID);
                  pr_default.readNext(0);
               }
               pr_default.close(0);
            }
            if ( ! AV27isHelpFlag && ! AV26isError )
            {
               // Export data is written to "<target>\Data" first, then, when the export succeeded,
               // zipped to "<target>\<pkg_name>.gpkg". The working folder's files are deleted
               // afterwards.
               AV67DataDir = StringUtil.Trim( AV123TargetDir) + context.GetMessage( "\\Data", "");
               // AV68DataDirectory is pointed at '<target>\Data' and created there before the
               // export writes into it.
               AV68DataDirectory.Source = AV67DataDir;
               AV68DataDirectory.Create();
               // AV148ExportEventSubscriptions is set only by the full-export block above; no flag
               // or XML setting changes it.
               new dp_exportgamdatainternal(context ).execute(  AV10AdminName,  AV11AdminPass,  AV67DataDir,  AV71ExportUsers,  AV70ExportRoles,  AV117RepositoryGUID,  AV15Apps,  AV66CustomRoles,  AV148ExportEventSubscriptions,  false) ;
               if ( String.IsNullOrEmpty(StringUtil.RTrim( AV81PackageName)) )
               {
                  // Default package name when pkg_name was not given.
                  AV81PackageName = context.GetMessage( "GAM_package_GAMPackage", "");
               }
               // For target 'C:\out' and pkg_name 'mypkg' the package is 'C:\out\mypkg.gpkg'; a
               // name from the command line arrives lower-cased.
               AV80PackageFilePath = StringUtil.Trim( AV123TargetDir) + "\\" + StringUtil.Trim( AV81PackageName) + context.GetMessage( ".gpkg", "");
               // The zip is made only when the runtime exit code is still 0 after the export call;
               // the working files are removed either way.
               if ( GX.GXRuntime.ExitCode == 0 )
               {
                  new zipdirectory(context ).execute(  AV67DataDir,  AV80PackageFilePath) ;
               }
               // Deletes the files GetFiles lists in the Data folder, then the folder itself.
               AV157GXV6 = AV68DataDirectory.GetFiles("");
               AV158GXV7 = 1;
               while ( AV158GXV7 <= AV157GXV6.ItemCount )
               {
                  AV61auxFile = AV157GXV6.Item(AV158GXV7);
                  AV61auxFile.Delete();
                  AV158GXV7 = AV158GXV7+1;
               }
               AV68DataDirectory.Delete();
            }
         }
         else if ( StringUtil.StrCmp(AV9Action, "updateconnectionfile") == 0 )
         {
            // updateconnectionfile: parse flags, then send the target folder and the
            // repository/connection filters to dp_wwconnectionfileinternal.
            AV159GXV8 = 1;
            while ( AV159GXV8 <= AV22FlagsCollection.Count )
            {
               AV21Flag = AV22FlagsCollection.GetString(AV159GXV8);
               AV79OriginalFlag = AV21Flag;
               AV21Flag = StringUtil.Lower( AV21Flag);
               // This loop has no branch for unknown flags, so they are skipped without an error
               // and do not stop parsing.
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV21Flag)) )
               {
                  if ( StringUtil.StartsWith( AV21Flag, context.GetMessage( "admin_name", "")) )
                  {
                     AV31Parameter = GxRegex.Replace(AV21Flag,context.GetMessage( "admin_name ", ""), " ");
                     AV10AdminName = StringUtil.Trim( AV31Parameter);
                     context.StatusMessage( context.GetMessage( "Parameter admin_name: ", "")+AV10AdminName);
                  }
                  else if ( StringUtil.StartsWith( AV21Flag, context.GetMessage( "admin_pass", "")) )
                  {
                     AV31Parameter = GxRegex.Replace(AV79OriginalFlag,context.GetMessage( "(?i)admin_pass ", ""), " ");
                     AV11AdminPass = StringUtil.Trim( AV31Parameter);
                     context.StatusMessage( context.GetMessage( "Parameter admin_pass: ", "")+"********");
                  }
                  else if ( StringUtil.StartsWith( AV21Flag, context.GetMessage( "target", "")) )
                  {
                     AV31Parameter = GxRegex.Replace(AV21Flag,context.GetMessage( "target ", ""), " ");
                     AV123TargetDir = StringUtil.Trim( AV31Parameter);
                     context.StatusMessage( context.GetMessage( "Parameter target: ", "")+AV123TargetDir);
                  }
                  else if ( StringUtil.StartsWith( AV21Flag, context.GetMessage( "connections ", "")) )
                  {
                     AV31Parameter = GxRegex.Replace(AV21Flag,context.GetMessage( "connections ", ""), " ");
                     // Expected as 'repository,connection' pairs joined by ';'; lower-cased like
                     // other values.
                     AV64RepoConns = StringUtil.Trim( AV31Parameter);
                     context.StatusMessage( context.GetMessage( "Parameter connections: ", "")+AV64RepoConns);
                  }
                  else if ( StringUtil.StartsWith( AV21Flag, context.GetMessage( "xml_config_file ", "")) )
                  {
                     AV31Parameter = GxRegex.Replace(AV21Flag,context.GetMessage( "xml_config_file ", ""), " ");
                     AV124XMLConfigPath = StringUtil.Trim( AV31Parameter);
                     S111 ();
                     if ( returnInSub )
                     {
                        cleanup();
                        if (true) return;
                     }
                     context.StatusMessage( context.GetMessage( "Parameter xml_config_file: ", "")+AV124XMLConfigPath);
                     AV159GXV8 = AV22FlagsCollection.Count+1;
                  }
                  else if ( StringUtil.StartsWith( AV21Flag, context.GetMessage( "help", "")) )
                  {
                     context.StatusMessage( context.GetMessage( "The action", "")+StringUtil.Trim( AV9Action)+context.GetMessage( " supports the following flags: ", ""));
                     context.StatusMessage( context.GetMessage( "-admin_name", ""));
                     context.StatusMessage( context.GetMessage( "-admin_pass", ""));
                     context.StatusMessage( context.GetMessage( "-target", ""));
                     context.StatusMessage( context.GetMessage( "-connections", ""));
                     context.StatusMessage( context.GetMessage( "-xml_config_file", ""));
                     AV27isHelpFlag = true;
                     AV159GXV8 = AV22FlagsCollection.Count+1;
                  }
               }
               AV159GXV8 = AV159GXV8+1;
            }
            if ( ! AV27isHelpFlag && ! AV26isError )
            {
               // A new request object for this call, replacing the one initialize created.
               AV63ConnectionFileInputSDT = new SdtDP_WWConnectionFileInputSDT(context);
               // Mode is the only field that differs from the getconnections request, which sends
               // 3 and no target or filters.
               AV63ConnectionFileInputSDT.gxTpr_Mode = 2;
               AV63ConnectionFileInputSDT.gxTpr_Adminusername = AV10AdminName;
               AV63ConnectionFileInputSDT.gxTpr_Adminuserpass = AV11AdminPass;
               // Exactly one target directory is sent, the -target value.
               AV63ConnectionFileInputSDT.gxTpr_Targetdirectories.Add(AV123TargetDir, 0);
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV64RepoConns)) )
               {
                  // 'repoA,conn1;repoB,conn2' splits into two items, each split at ',' into
                  // repository (item 1) and connection name (item 2), giving two filters.
                  AV119RepoConnsColl = GxRegex.Split(AV64RepoConns,";");
                  AV160GXV9 = 1;
                  while ( AV160GXV9 <= AV119RepoConnsColl.Count )
                  {
                     AV118RepoConn = AV119RepoConnsColl.GetString(AV160GXV9);
                     AV121RepositoryAndConnectionName = GxRegex.Split(AV118RepoConn,",");
                     AV75Filter = new SdtDP_WWConnectionFileInputSDT_Filter(context);
                     AV75Filter.gxTpr_Repository = AV121RepositoryAndConnectionName.GetString(1);
                     AV75Filter.gxTpr_Connectionname = AV121RepositoryAndConnectionName.GetString(2);
                     AV63ConnectionFileInputSDT.gxTpr_Filters.Add(AV75Filter, 0);
                     AV160GXV9 = AV160GXV9+1;
                  }
                  // The request goes out as JSON; the answer comes back in AV122Result.
                  new dp_wwconnectionfileinternal(context ).execute(  AV63ConnectionFileInputSDT.ToJSonString(false), out  AV122Result) ;
                  // A nonzero status code is printed with the error list as JSON.
                  if ( AV122Result.gxTpr_Status.gxTpr_Code != 0 )
                  {
                     context.StatusMessage( context.GetMessage( "Error updating connection file", ""));
                     context.StatusMessage( context.GetMessage( "Error code:", "")+AV122Result.gxTpr_Status.gxTpr_Code);
                     context.StatusMessage( context.GetMessage( "Error messages:", "")+AV122Result.gxTpr_Status.gxTpr_Errors.ToJSonString(false));
                  }
               }
               else
               {
                  // An empty -connections only prints this message; no request is sent.
                  context.StatusMessage( context.GetMessage( "Error: Flag -connections must not be empty", ""));
               }
            }
         }
         else if ( StringUtil.StrCmp(AV9Action, "getconnections") == 0 )
         {
            // getconnections: parse admin credentials, request the connection list and print it.
            AV161GXV10 = 1;
            while ( AV161GXV10 <= AV22FlagsCollection.Count )
            {
               AV21Flag = AV22FlagsCollection.GetString(AV161GXV10);
               AV79OriginalFlag = AV21Flag;
               AV21Flag = StringUtil.Lower( AV21Flag);
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV21Flag)) )
               {
                  if ( StringUtil.StartsWith( AV21Flag, context.GetMessage( "admin_name", "")) )
                  {
                     AV31Parameter = GxRegex.Replace(AV21Flag,context.GetMessage( "admin_name ", ""), " ");
                     AV10AdminName = StringUtil.Trim( AV31Parameter);
                     context.StatusMessage( context.GetMessage( "Parameter admin_name: ", "")+AV10AdminName);
                  }
                  else if ( StringUtil.StartsWith( AV21Flag, context.GetMessage( "admin_pass", "")) )
                  {
                     AV31Parameter = GxRegex.Replace(AV79OriginalFlag,context.GetMessage( "(?i)admin_pass ", ""), " ");
                     AV11AdminPass = StringUtil.Trim( AV31Parameter);
                     context.StatusMessage( context.GetMessage( "Parameter admin_pass: ", "")+"********");
                  }
                  else if ( StringUtil.StartsWith( AV21Flag, context.GetMessage( "xml_config_file ", "")) )
                  {
                     AV31Parameter = GxRegex.Replace(AV21Flag,context.GetMessage( "xml_config_file ", ""), " ");
                     AV124XMLConfigPath = StringUtil.Trim( AV31Parameter);
                     S111 ();
                     if ( returnInSub )
                     {
                        cleanup();
                        if (true) return;
                     }
                     context.StatusMessage( context.GetMessage( "Parameter xml_config_file: ", "")+AV124XMLConfigPath);
                     AV161GXV10 = AV22FlagsCollection.Count+1;
                  }
                  else if ( StringUtil.StartsWith( AV21Flag, context.GetMessage( "help", "")) )
                  {
                     context.StatusMessage( context.GetMessage( "The action", "")+StringUtil.Trim( AV9Action)+context.GetMessage( " supports the following flags: ", ""));
                     context.StatusMessage( context.GetMessage( "-admin_name", ""));
                     context.StatusMessage( context.GetMessage( "-admin_pass", ""));
                     context.StatusMessage( context.GetMessage( "-xml_config_file", ""));
                     AV27isHelpFlag = true;
                     AV161GXV10 = AV22FlagsCollection.Count+1;
                  }
               }
               AV161GXV10 = AV161GXV10+1;
            }
            if ( ! AV27isHelpFlag && ! AV26isError )
            {
               AV63ConnectionFileInputSDT = new SdtDP_WWConnectionFileInputSDT(context);
               // Mode 3 with admin credentials only; no target or filters are sent.
               AV63ConnectionFileInputSDT.gxTpr_Mode = 3;
               AV63ConnectionFileInputSDT.gxTpr_Adminusername = AV10AdminName;
               AV63ConnectionFileInputSDT.gxTpr_Adminuserpass = AV11AdminPass;
               new dp_wwconnectionfileinternal(context ).execute(  AV63ConnectionFileInputSDT.ToJSonString(false), out  AV122Result) ;
               // Status code 0 leads to printing; any other code prints the code and the error
               // list.
               if ( AV122Result.gxTpr_Status.gxTpr_Code == 0 )
               {
                  // S131 prints the repositories and connections held in AV122Result.
                  S131 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     if (true) return;
                  }
               }
               else
               {
                  context.StatusMessage( context.GetMessage( "Error geting connections", ""));
                  context.StatusMessage( context.GetMessage( "Error code:", "")+AV122Result.gxTpr_Status.gxTpr_Code);
                  context.StatusMessage( context.GetMessage( "Error messages:", "")+AV122Result.gxTpr_Status.gxTpr_Errors.ToJSonString(false));
               }
            }
         }
         else if ( StringUtil.StrCmp(AV9Action, "help") == 0 )
         {
            // Top-level help, reached when the action is 'help'; it lists the actions, while each
            // action prints its own flags for a -help flag.
            context.StatusMessage( context.GetMessage( "The tool supports the following actions: ", ""));
            context.StatusMessage( "-import");
            context.StatusMessage( "-initialize");
            context.StatusMessage( "-upgradegam");
            context.StatusMessage( "-export");
            context.StatusMessage( "-getconnections");
            context.StatusMessage( "-updateconnectionfile");
            context.StatusMessage( "-xml_config_file");
         }
         else
         {
            // Any other action ends here, including the empty action left when an XML file named
            // first failed to load.
            context.StatusMessage( context.GetMessage( "Acction not supported: ", "")+AV9Action);
         }
         // Every path that did not return early ends through cleanup.
         cleanup();
      }

      /// <summary>
      /// READXMLCONFIG: loads AV124XMLConfigPath, unifies true/false spellings, deserializes it
      /// into AV69DP_Parms and copies the general, import or export settings into the same fields
      /// the flags use. Nothing happens once AV140isDP_ParmsLoaded is true.
      /// </summary>
      protected void S111( )
      {
         /* 'READXMLCONFIG' Routine */
         if ( ! AV140isDP_ParmsLoaded )
         {
            // The file is read as raw markup into a string and the reader is closed before any
            // parsing.
            AV142XMLReader.Open(AV124XMLConfigPath);
            AV142XMLReader.Read();
            AV141XmlString = AV142XMLReader.ReadRawXML();
            AV142XMLReader.Close();
            // Makes any case of the whole word true or false lower-case, so
            // '<Verbose>TRUE</Verbose>' reaches FromXml as '<Verbose>true</Verbose>'; the same
            // change applies to such words inside other values.
            AV141XmlString = GxRegex.Replace(AV141XmlString,context.GetMessage( "\\b[Tt][Rr][Uu][Ee]\\b", ""), context.GetMessage( "true", ""));
            AV141XmlString = GxRegex.Replace(AV141XmlString,context.GetMessage( "\\b[Ff][Aa][Ll][Ss][Ee]\\b", ""), context.GetMessage( "false", ""));
            // GamDeployTool is the expected root element; FromXml reports success as a boolean.
            AV28isOk = AV69DP_Parms.FromXml(AV141XmlString, null, "GamDeployTool", "");
            // On failure nothing is copied and no message is written here; AV9Action keeps the
            // value it had before the call.
            if ( AV28isOk )
            {
               // ProcessType becomes the action, trimmed and lower-cased like a command-line
               // action.
               AV9Action = StringUtil.Lower( StringUtil.Trim( AV69DP_Parms.gxTpr_Generalsettings.gxTpr_Processtype));
               AV10AdminName = AV69DP_Parms.gxTpr_Generalsettings.gxTpr_Gamadminname;
               AV11AdminPass = AV69DP_Parms.gxTpr_Generalsettings.gxTpr_Gamadminpass;
               // The connection-file path is taken from ImportSettings for every action and falls
               // back to '.\connection.gam' when empty.
               AV33pConnectionGamFilePath = AV69DP_Parms.gxTpr_Importsettings.gxTpr_Connectiongamfilepath;
               if ( String.IsNullOrEmpty(StringUtil.RTrim( AV33pConnectionGamFilePath)) )
               {
                  AV33pConnectionGamFilePath = context.GetMessage( ".\\connection.gam", "");
               }
               // Import settings; fields not set here keep the defaults from executePrivate or
               // values from earlier flags.
               if ( StringUtil.StrCmp(AV9Action, "import") == 0 )
               {
                  AV34pPackageFilePath = AV69DP_Parms.gxTpr_Importsettings.gxTpr_Packagefilepath;
                  // ImportRepositoryAction createnew turns on the new-repository path and takes
                  // the GUID from the new-repository settings; update takes it from
                  // ImportSettings.RepositoryGUID; any other value marks an error.
                  if ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Lower( AV69DP_Parms.gxTpr_Importsettings.gxTpr_Importrepositoryaction)), context.GetMessage( "createnew", "")) == 0 )
                  {
                     AV19CreateNewRepository = true;
                     AV42UsedRepositoryGUID = AV69DP_Parms.gxTpr_Importsettings.gxTpr_Newrepositorysettings.gxTpr_Guid;
                  }
                  else if ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Lower( AV69DP_Parms.gxTpr_Importsettings.gxTpr_Importrepositoryaction)), context.GetMessage( "update", "")) == 0 )
                  {
                     AV38UpdateRepository = true;
                     AV42UsedRepositoryGUID = AV69DP_Parms.gxTpr_Importsettings.gxTpr_Repositoryguid;
                  }
                  else
                  {
                     context.StatusMessage( context.GetMessage( "Invalid parameter: ", "")+AV69DP_Parms.gxTpr_Importsettings.gxTpr_Importrepositoryaction+context.GetMessage( " in flag ImportRepositoryAction // Avaiable options >> [createnew / update]", ""));
                     AV26isError = true;
                  }
                  // ImportType full switches on every import option; any other value takes each
                  // option from its own setting, including ImportAppsAction lower-cased.
                  if ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Lower( AV69DP_Parms.gxTpr_Importsettings.gxTpr_Importtype)), context.GetMessage( "full", "")) == 0 )
                  {
                     AV40UpdateSecurityPolicy = true;
                     AV41UpdateUser = true;
                     AV39UpdateRoles = true;
                     AV24ImportApps = context.GetMessage( "full", "");
                     AV37UpdateAuthenticationTypes = true;
                  }
                  else
                  {
                     AV40UpdateSecurityPolicy = AV69DP_Parms.gxTpr_Importsettings.gxTpr_Importsecuritypolicies;
                     AV41UpdateUser = AV69DP_Parms.gxTpr_Importsettings.gxTpr_Importusers;
                     AV39UpdateRoles = AV69DP_Parms.gxTpr_Importsettings.gxTpr_Importroles;
                     AV37UpdateAuthenticationTypes = AV69DP_Parms.gxTpr_Importsettings.gxTpr_Importauthenticationtypes;
                     AV24ImportApps = StringUtil.Trim( StringUtil.Lower( AV69DP_Parms.gxTpr_Importsettings.gxTpr_Importappsaction));
                  }
                  // The new-repository fields are copied whatever the repository action; they are
                  // validated and used only when createnew set AV19CreateNewRepository.
                  AV77ImportConnections = AV69DP_Parms.gxTpr_Importsettings.gxTpr_Importconnections;
                  AV50RepoCreate_Name = AV69DP_Parms.gxTpr_Importsettings.gxTpr_Newrepositorysettings.gxTpr_Name;
                  AV44RepoCreate_Namespace = AV69DP_Parms.gxTpr_Importsettings.gxTpr_Newrepositorysettings.gxTpr_Namespace;
                  AV46RepoCreate_AdminName = AV69DP_Parms.gxTpr_Importsettings.gxTpr_Newrepositorysettings.gxTpr_Adminusername;
                  AV47RepoCreate_AdminPass = AV69DP_Parms.gxTpr_Importsettings.gxTpr_Newrepositorysettings.gxTpr_Adminuserpass;
                  AV48RepoCreate_ConnUsrName = AV69DP_Parms.gxTpr_Importsettings.gxTpr_Newrepositorysettings.gxTpr_Connectionusername;
                  AV49RepoCreate_ConnUsrPass = AV69DP_Parms.gxTpr_Importsettings.gxTpr_Newrepositorysettings.gxTpr_Connectionuserpass;
                  AV12AdminRoleGUID = AV69DP_Parms.gxTpr_Importsettings.gxTpr_Newrepositorysettings.gxTpr_Administratorroleguid;
                  // An empty ImportAppsAction means custom when Applications has entries and is an
                  // error when it has none.
                  if ( String.IsNullOrEmpty(StringUtil.RTrim( AV24ImportApps)) )
                  {
                     if ( AV69DP_Parms.gxTpr_Importsettings.gxTpr_Applications.Count > 0 )
                     {
                        AV24ImportApps = context.GetMessage( "custom", "");
                     }
                     else
                     {
                        context.StatusMessage( context.GetMessage( "ERROR: Parameter ImportAppsAction is empty // Avaiable options >> [full / custom / none]", ""));
                        AV26isError = true;
                     }
                  }
                  else
                  {
                     // Same full/none/custom check as for the imp_apps flag.
                     if ( ( StringUtil.StrCmp(AV24ImportApps, context.GetMessage( "full", "")) != 0 ) && ( StringUtil.StrCmp(AV24ImportApps, context.GetMessage( "none", "")) != 0 ) && ( StringUtil.StrCmp(AV24ImportApps, context.GetMessage( "custom", "")) != 0 ) )
                     {
                        context.StatusMessage( context.GetMessage( "Invalid parameter: ", "")+AV24ImportApps+context.GetMessage( " in flag -imp_apps // Avaiable options >> [full / custom / none]", ""));
                        AV26isError = true;
                     }
                  }
                  // For custom, Applications is flattened into the text format the
                  // imp_apps_details flag uses, so S121 handles both paths alike.
                  if ( StringUtil.StrCmp(AV24ImportApps, context.GetMessage( "custom", "")) == 0 )
                  {
                     AV60AppsDetails = "";
                     AV162GXV11 = 1;
                     while ( AV162GXV11 <= AV69DP_Parms.gxTpr_Importsettings.gxTpr_Applications.Count )
                     {
                        AV55CustomApp = AV69DP_Parms.gxTpr_Importsettings.gxTpr_Applications.Item(AV162GXV11);
                        // Each entry appends ';id,permission': applications 'a1' and 'b2' give
                        // ';a1,X;b2,Y', where X and Y are the BoolToStr text of each
                        // ImportPermissions; S121 skips the empty item before the first ';'.
                        AV60AppsDetails = AV60AppsDetails + ";" + AV55CustomApp.gxTpr_Id + "," + StringUtil.BoolToStr( AV55CustomApp.gxTpr_Importpermissions);
                        AV162GXV11 = AV162GXV11+1;
                     }
                  }
                  // Verbose is text in the XML settings and is converted with BooleanUtil.Val.
                  AV29IsVerboseMode = BooleanUtil.Val( AV69DP_Parms.gxTpr_Generalsettings.gxTpr_Verbose);
               }
               else if ( StringUtil.StrCmp(AV9Action, "export") == 0 )
               {
                  // ExportType full sets AV76FullExport, which later forces users, roles and event
                  // subscriptions on and replaces the application list.
                  if ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Lower( AV69DP_Parms.gxTpr_Exportsettings.gxTpr_Exporttype)), context.GetMessage( "full", "")) == 0 )
                  {
                     AV76FullExport = true;
                  }
                  // PackageFilePath is used as the target folder, the role the -target flag plays.
                  AV123TargetDir = AV69DP_Parms.gxTpr_Exportsettings.gxTpr_Packagefilepath;
                  AV81PackageName = AV69DP_Parms.gxTpr_Exportsettings.gxTpr_Packagename;
                  AV117RepositoryGUID = AV69DP_Parms.gxTpr_Exportsettings.gxTpr_Repositoryguid;
                  AV70ExportRoles = AV69DP_Parms.gxTpr_Exportsettings.gxTpr_Exportroles;
                  AV71ExportUsers = AV69DP_Parms.gxTpr_Exportsettings.gxTpr_Exportusers;
                  // Custom roles are passed on as JSON array text.
                  AV66CustomRoles = AV69DP_Parms.gxTpr_Exportsettings.gxTpr_Customroles.ToJSonString(false);
                  AV15Apps = "";
                  AV163GXV12 = 1;
                  while ( AV163GXV12 <= AV69DP_Parms.gxTpr_Exportsettings.gxTpr_Applications.gxTpr_Appid.Count )
                  {
                     AV65CustomAppGUID = AV69DP_Parms.gxTpr_Exportsettings.gxTpr_Applications.gxTpr_Appid.GetString(AV163GXV12);
                     // Same leading-comma format as the full-export query: ids 'a1' and 'b2' give
                     // ',a1,b2'.
                     AV15Apps = AV15Apps + "," + StringUtil.Trim( AV65CustomAppGUID);
                     AV163GXV12 = AV163GXV12+1;
                  }
               }
            }
         }
      }

      /// <summary>
      /// IMPORTAPPSPARM: converts AV24ImportApps and AV60AppsDetails into an SdtDP_AppsToImportSDT
      /// and stores its JSON in AV15Apps for the import call.
      /// </summary>
      protected void S121( )
      {
         /* 'IMPORTAPPSPARM' Routine */
         AV53ImportAppsSDT = new SdtDP_AppsToImportSDT(context);
         // full maps to import type A, none to N and custom to C; any other value leaves
         // Importtype as initialized but still produces JSON.
         if ( StringUtil.StrCmp(AV24ImportApps, context.GetMessage( "full", "")) == 0 )
         {
            AV53ImportAppsSDT.gxTpr_Importtype = "A";
         }
         else if ( StringUtil.StrCmp(AV24ImportApps, context.GetMessage( "none", "")) == 0 )
         {
            AV53ImportAppsSDT.gxTpr_Importtype = "N";
         }
         else if ( StringUtil.StrCmp(AV24ImportApps, context.GetMessage( "custom", "")) == 0 )
         {
            // custom with no details is the only case that sets returnInSub, which makes
            // executePrivate end the run before anything is unpacked.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV60AppsDetails)) )
            {
               context.StatusMessage( context.GetMessage( "You must insert applications GUID's list as consecuence of -imp_apps custom", ""));
               returnInSub = true;
               if (true) return;
            }
            // ';a1,true;b2,false' splits into '', 'a1,true' and 'b2,false'; the empty first item
            // is skipped below.
            AV58AppDetails = GxRegex.Split(AV60AppsDetails,";"); //'APPGUID1,True;APPGUID2,False;'
            AV164GXV13 = 1;
            while ( AV164GXV13 <= AV58AppDetails.Count )
            {
               AV57AppDetail = AV58AppDetails.GetString(AV164GXV13);
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV57AppDetail)) )
               {
                  AV59ApplicationAndPermission = GxRegex.Split(AV57AppDetail,",");
                  AV20CustomImportType = new SdtDP_AppsToImportSDT_App(context);
                  // Item 1 is the application GUID and item 2 its permission flag.
                  AV20CustomImportType.gxTpr_Guid = AV59ApplicationAndPermission.GetString(1);
                  AV31Parameter = AV59ApplicationAndPermission.GetString(2);
                  AV20CustomImportType.gxTpr_Importpermissions = BooleanUtil.Val( AV31Parameter);
                  // Every listed application is marked for update.
                  AV20CustomImportType.gxTpr_Updateapplication = true;
                  AV53ImportAppsSDT.gxTpr_Customimporttype.Add(AV20CustomImportType, 0);
               }
               AV164GXV13 = AV164GXV13+1;
            }
            // The type is set after the list is built, so a details text with no usable entries
            // still yields type C with an empty list.
            AV53ImportAppsSDT.gxTpr_Importtype = "C";
         }
         // Replaces AV15Apps with the JSON that dp_importgamdatainternal receives.
         AV15Apps = AV53ImportAppsSDT.ToJSonString(false);
      }

      /// <summary>
      /// PRINTCONNECTIONS: prints each repository's name and GUID from AV122Result, then its
      /// connections' names and types, then a success line.
      /// </summary>
      protected void S131( )
      {
         /* 'PRINTCONNECTIONS' Routine */
         context.StatusMessage( " ");
         context.StatusMessage( " ");
         context.StatusMessage( context.GetMessage( "Repository Connections: ", ""));
         context.StatusMessage( " ");
         AV165GXV14 = 1;
         // Outer loop over repositories, inner loop over each repository's connections, both
         // 1-based.
         while ( AV165GXV14 <= AV122Result.gxTpr_Repconnections.Count )
         {
            AV143RepConnection = AV122Result.gxTpr_Repconnections.Item(AV165GXV14);
            context.StatusMessage( context.GetMessage( "Repository-> Name: ", "")+StringUtil.Trim( AV143RepConnection.gxTpr_Repositoryname)+context.GetMessage( " / GUID: ", "")+StringUtil.Trim( AV143RepConnection.gxTpr_Repository));
            context.StatusMessage( context.GetMessage( "Connections: ", ""));
            AV166GXV15 = 1;
            while ( AV166GXV15 <= AV143RepConnection.gxTpr_Connections.Count )
            {
               AV144Connection = AV143RepConnection.gxTpr_Connections.Item(AV166GXV15);
               // Connections are indented with a tab under their repository.
               context.StatusMessage( context.GetMessage( "\tName: ", "")+StringUtil.Trim( AV144Connection.gxTpr_Connectionname)+context.GetMessage( " / Type: ", "")+StringUtil.Trim( AV144Connection.gxTpr_Connectiontype));
               AV166GXV15 = AV166GXV15+1;
            }
            context.StatusMessage( " ");
            AV165GXV14 = AV165GXV14+1;
         }
         // Printed after the list even when it is empty.
         context.StatusMessage( context.GetMessage( ">>> Success", ""));
      }

      /// <summary>
      /// Ends every run: closes cursors, closes the context's connections only for a standalone
      /// instance, then calls exitApplication.
      /// </summary>
      public override void cleanup( )
      {
         this.CloseOpenCursors();
         // A context passed in by a caller is left open for that caller.
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      /// <summary>
      /// No cursors are tracked here; the full-export cursor is closed right after its loop.
      /// </summary>
      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Resets the working fields before each run and builds the data store provider. Boolean
      /// fields such as AV26isError, AV27isHelpFlag and AV140isDP_ParmsLoaded are not reset, so a
      /// second run on the same instance starts with their earlier values.
      /// </summary>
      public override void initialize( )
      {
         AV25InputFlags = "";
         AV22FlagsCollection = new GxSimpleCollection<string>();
         // Emptied here, then set to the no-GUID marker at the start of executePrivate.
         AV42UsedRepositoryGUID = "";
         // Emptied here, then set to full at the start of executePrivate.
         AV24ImportApps = "";
         AV124XMLConfigPath = "";
         AV9Action = "";
         AV21Flag = "";
         AV79OriginalFlag = "";
         AV31Parameter = "";
         AV34pPackageFilePath = "";
         AV50RepoCreate_Name = "";
         AV44RepoCreate_Namespace = "";
         AV46RepoCreate_AdminName = "";
         AV47RepoCreate_AdminPass = "";
         AV48RepoCreate_ConnUsrName = "";
         AV49RepoCreate_ConnUsrPass = "";
         AV60AppsDetails = "";
         AV12AdminRoleGUID = "";
         AV10AdminName = "";
         AV11AdminPass = "";
         AV33pConnectionGamFilePath = "";
         AV35RepositoryCreate = new SdtRepositoryCreateSDT(context);
         AV45FlagError = "";
         AV36RepositoryCreateJson = "";
         AV74FilePath = "";
         AV78matches = new GxUnknownObjectCollection();
         AV73FileName = "";
         AV32pCompVar_Apps = "";
         AV8FinalGamVersion = "";
         AV15Apps = "";
         AV30Keys = "";
         // Directory, file and XML reader objects are rooted at the context's physical path.
         AV68DataDirectory = new GxDirectory(context.GetPhysicalPath());
         AV152GXV2 = new GxFileCollection();
         AV61auxFile = new GxFile(context.GetPhysicalPath());
         AV123TargetDir = "";
         AV117RepositoryGUID = "";
         AV66CustomRoles = "";
         AV81PackageName = "";
         scmdbuf = "";
         // One-element buffers that the cursor's getResults fills for each row.
         P00HB2_A1RepId = new int[1] ;
         P00HB2_A285RepGUID = new string[] {""} ;
         P00HB2_A311AppGUID = new string[] {""} ;
         P00HB2_A131AppId = new long[1] ;
         A285RepGUID = "";
         A311AppGUID = "";
         AV67DataDir = "";
         AV80PackageFilePath = "";
         AV157GXV6 = new GxFileCollection();
         AV64RepoConns = "";
         AV63ConnectionFileInputSDT = new SdtDP_WWConnectionFileInputSDT(context);
         AV119RepoConnsColl = new GxSimpleCollection<string>();
         AV118RepoConn = "";
         AV121RepositoryAndConnectionName = new GxSimpleCollection<string>();
         AV75Filter = new SdtDP_WWConnectionFileInputSDT_Filter(context);
         AV122Result = new SdtDP_WWConnectionFileOutputSDT(context);
         AV142XMLReader = new GXXMLReader(context.GetPhysicalPath());
         AV141XmlString = "";
         AV69DP_Parms = new SdtDP_Parms(context);
         AV55CustomApp = new SdtDP_Parms_ImportSettings_Application(context);
         AV65CustomAppGUID = "";
         AV53ImportAppsSDT = new SdtDP_AppsToImportSDT(context);
         AV58AppDetails = new GxSimpleCollection<string>();
         AV57AppDetail = "";
         AV59ApplicationAndPermission = new GxSimpleCollection<string>();
         AV20CustomImportType = new SdtDP_AppsToImportSDT_App(context);
         AV143RepConnection = new SdtDP_WWConnectionFileOutputSDT_RepConnectionsItem(context);
         AV144Connection = new SdtDP_WWConnectionFileOutputSDT_RepConnectionsItem_Connection(context);
         // The provider binds cursor 0 of agamdeploytool__default to the P00HB2 buffers in the
         // column order RepId, RepGUID, AppGUID, AppId.
         this.pr_default = new DataStoreProvider(context, new agamdeploytool__default(),
            new Object[][] {
                new Object[] {
               P00HB2_A1RepId, P00HB2_A285RepGUID, P00HB2_A311AppGUID, P00HB2_A131AppId
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      /// <summary>
      /// 1-based loop counters, one per loop; each flag loop's counter is set to Count+1 to stop it
      /// early.
      /// </summary>
      private int AV151GXV1 ;
      private int AV153GXV3 ;
      private int AV154GXV4 ;
      private int AV155GXV5 ;
      /// <summary>
      /// Fields receiving each row of the full-export cursor; only A311AppGUID feeds the
      /// application list.
      /// </summary>
      private int A1RepId ;
      private int AV158GXV7 ;
      private int AV159GXV8 ;
      private int AV160GXV9 ;
      private int AV161GXV10 ;
      private int AV162GXV11 ;
      private int AV163GXV12 ;
      private int AV164GXV13 ;
      private int AV165GXV14 ;
      private int AV166GXV15 ;
      private long A131AppId ;
      /// <summary>
      /// Positional parameters one to fifty of execute, in the order listed; executePrivate joins
      /// them in this same order.
      /// </summary>
      private string AV82Parm1 ;
      private string AV93Parm2 ;
      private string AV104Parm3 ;
      private string AV111Parm4 ;
      private string AV112Parm5 ;
      private string AV113Parm6 ;
      private string AV114Parm7 ;
      private string AV115Parm8 ;
      private string AV116Parm9 ;
      private string AV83Parm10 ;
      private string AV84Parm11 ;
      private string AV85Parm12 ;
      private string AV86Parm13 ;
      private string AV87Parm14 ;
      private string AV88Parm15 ;
      private string AV89Parm16 ;
      private string AV90Parm17 ;
      private string AV91Parm18 ;
      private string AV92Parm19 ;
      private string AV94Parm20 ;
      private string AV95Parm21 ;
      private string AV96Parm22 ;
      private string AV97Parm23 ;
      private string AV98Parm24 ;
      private string AV99Parm25 ;
      private string AV100Parm26 ;
      private string AV101Parm27 ;
      private string AV102Parm28 ;
      private string AV103Parm29 ;
      private string AV105Parm30 ;
      private string AV106Parm31 ;
      private string AV107Parm32 ;
      private string AV108Parm33 ;
      private string AV109Parm34 ;
      private string AV110Parm35 ;
      private string AV125Parm36 ;
      private string AV126Parm37 ;
      private string AV127Parm38 ;
      private string AV128Parm39 ;
      private string AV129Parm40 ;
      private string AV130Parm41 ;
      private string AV131Parm42 ;
      private string AV132Parm43 ;
      private string AV133Parm44 ;
      private string AV134Parm45 ;
      private string AV135Parm46 ;
      private string AV136Parm47 ;
      private string AV137Parm48 ;
      private string AV138Parm49 ;
      private string AV139Parm50 ;
      /// <summary>
      /// Space-joined parameters, split into flags at each ' -'.
      /// </summary>
      private string AV25InputFlags ;
      /// <summary>
      /// Repository GUID for the import; '__invalid_guid__' while no GUID was given.
      /// </summary>
      private string AV42UsedRepositoryGUID ;
      /// <summary>
      /// full, none or custom; chooses the import type S121 builds.
      /// </summary>
      private string AV24ImportApps ;
      private string AV124XMLConfigPath ;
      private string AV9Action ;
      private string AV21Flag ;
      /// <summary>
      /// Current flag with its case as typed; used for the package path and passwords.
      /// </summary>
      private string AV79OriginalFlag ;
      /// <summary>
      /// Text of the current flag after its name is replaced by a space; S121 also reuses it for a
      /// permission value.
      /// </summary>
      private string AV31Parameter ;
      private string AV34pPackageFilePath ;
      private string AV50RepoCreate_Name ;
      private string AV44RepoCreate_Namespace ;
      private string AV47RepoCreate_AdminPass ;
      private string AV49RepoCreate_ConnUsrPass ;
      /// <summary>
      /// Custom application list as 'guid,bool' pairs separated by ';'.
      /// </summary>
      private string AV60AppsDetails ;
      private string AV12AdminRoleGUID ;
      private string AV11AdminPass ;
      private string AV33pConnectionGamFilePath ;
      private string AV45FlagError ;
      private string AV36RepositoryCreateJson ;
      private string AV74FilePath ;
      private string AV73FileName ;
      private string AV32pCompVar_Apps ;
      private string AV8FinalGamVersion ;
      /// <summary>
      /// Holds a comma list of application GUIDs for export and, after S121, the
      /// applications-to-import JSON for import.
      /// </summary>
      private string AV15Apps ;
      private string AV30Keys ;
      private string AV123TargetDir ;
      private string AV117RepositoryGUID ;
      private string AV66CustomRoles ;
      private string AV81PackageName ;
      private string scmdbuf ;
      private string A285RepGUID ;
      private string A311AppGUID ;
      private string AV67DataDir ;
      private string AV80PackageFilePath ;
      private string AV64RepoConns ;
      private string AV118RepoConn ;
      private string AV141XmlString ;
      private string AV65CustomAppGUID ;
      private string AV57AppDetail ;
      private bool AV38UpdateRepository ;
      private bool AV40UpdateSecurityPolicy ;
      private bool AV41UpdateUser ;
      private bool AV39UpdateRoles ;
      private bool AV51ImportPermissions ;
      /// <summary>
      /// Set by a routine to ask executePrivate to stop; checked after each routine call.
      /// </summary>
      private bool returnInSub ;
      /// <summary>
      /// True once the XML settings were loaded through the leading -xml_config_file form; later
      /// S111 calls then do nothing.
      /// </summary>
      private bool AV140isDP_ParmsLoaded ;
      private bool AV37UpdateAuthenticationTypes ;
      private bool AV77ImportConnections ;
      private bool AV19CreateNewRepository ;
      /// <summary>
      /// Set by invalid or unknown flags and invalid XML values; blocks the action's main call.
      /// </summary>
      private bool AV26isError ;
      private bool AV29IsVerboseMode ;
      /// <summary>
      /// Set by a help flag; blocks the action's main call.
      /// </summary>
      private bool AV27isHelpFlag ;
      private bool AV23GenerateDefaultConnection ;
      private bool AV76FullExport ;
      private bool AV71ExportUsers ;
      private bool AV70ExportRoles ;
      private bool AV148ExportEventSubscriptions ;
      private bool AV28isOk ;
      private string AV46RepoCreate_AdminName ;
      private string AV48RepoCreate_ConnUsrName ;
      private string AV10AdminName ;
      /// <summary>
      /// Fields named like the parameters; executeUdp reads and writes aP49_Parm50 as its fiftieth
      /// value.
      /// </summary>
      private string aP0_Parm1 ;
      private string aP1_Parm2 ;
      private string aP2_Parm3 ;
      private string aP3_Parm4 ;
      private string aP4_Parm5 ;
      private string aP5_Parm6 ;
      private string aP6_Parm7 ;
      private string aP7_Parm8 ;
      private string aP8_Parm9 ;
      private string aP9_Parm10 ;
      private string aP10_Parm11 ;
      private string aP11_Parm12 ;
      private string aP12_Parm13 ;
      private string aP13_Parm14 ;
      private string aP14_Parm15 ;
      private string aP15_Parm16 ;
      private string aP16_Parm17 ;
      private string aP17_Parm18 ;
      private string aP18_Parm19 ;
      private string aP19_Parm20 ;
      private string aP20_Parm21 ;
      private string aP21_Parm22 ;
      private string aP22_Parm23 ;
      private string aP23_Parm24 ;
      private string aP24_Parm25 ;
      private string aP25_Parm26 ;
      private string aP26_Parm27 ;
      private string aP27_Parm28 ;
      private string aP28_Parm29 ;
      private string aP29_Parm30 ;
      private string aP30_Parm31 ;
      private string aP31_Parm32 ;
      private string aP32_Parm33 ;
      private string aP33_Parm34 ;
      private string aP34_Parm35 ;
      private string aP35_Parm36 ;
      private string aP36_Parm37 ;
      private string aP37_Parm38 ;
      private string aP38_Parm39 ;
      private string aP39_Parm40 ;
      private string aP40_Parm41 ;
      private string aP41_Parm42 ;
      private string aP42_Parm43 ;
      private string aP43_Parm44 ;
      private string aP44_Parm45 ;
      private string aP45_Parm46 ;
      private string aP46_Parm47 ;
      private string aP47_Parm48 ;
      private string aP48_Parm49 ;
      private string aP49_Parm50 ;
      /// <summary>
      /// Flags split from AV25InputFlags; item 1 is the empty text before the first dash.
      /// </summary>
      private GxSimpleCollection<string> AV22FlagsCollection ;
      private GxSimpleCollection<string> AV119RepoConnsColl ;
      private GxSimpleCollection<string> AV121RepositoryAndConnectionName ;
      private GxSimpleCollection<string> AV58AppDetails ;
      private GxSimpleCollection<string> AV59ApplicationAndPermission ;
      private global::GxFile AV61auxFile ;
      private global::GxDirectory AV68DataDirectory ;
      private global::GxFileCollection AV152GXV2 ;
      private global::GxFileCollection AV157GXV6 ;
      /// <summary>
      /// Provider that runs the full-export application query.
      /// </summary>
      private IDataStoreProvider pr_default ;
      private int[] P00HB2_A1RepId ;
      private string[] P00HB2_A285RepGUID ;
      private string[] P00HB2_A311AppGUID ;
      private long[] P00HB2_A131AppId ;
      /// <summary>
      /// Reader for the XML settings file, opened and closed inside S111.
      /// </summary>
      private GXXMLReader AV142XMLReader ;
      private GxUnknownObjectCollection AV78matches ;
      private SdtDP_Parms AV69DP_Parms ;
      private SdtDP_Parms_ImportSettings_Application AV55CustomApp ;
      private SdtDP_WWConnectionFileInputSDT AV63ConnectionFileInputSDT ;
      private SdtDP_WWConnectionFileInputSDT_Filter AV75Filter ;
      private SdtDP_AppsToImportSDT AV53ImportAppsSDT ;
      private SdtDP_AppsToImportSDT_App AV20CustomImportType ;
      private SdtRepositoryCreateSDT AV35RepositoryCreate ;
      private SdtDP_WWConnectionFileOutputSDT AV122Result ;
      private SdtDP_WWConnectionFileOutputSDT_RepConnectionsItem AV143RepConnection ;
      private SdtDP_WWConnectionFileOutputSDT_RepConnectionsItem_Connection AV144Connection ;
      /// <summary>
      /// Handles to the GAM and Default data stores, fetched in both constructors.
      /// </summary>
      private GeneXus.Data.IGxDataStore dsGAM;
      private GeneXus.Data.IGxDataStore dsDefault;
   }

   /// <summary>
   /// Defines the single SQL cursor behind pr_default and copies each row's columns into the
   /// buffers agamdeploytool registered.
   /// </summary>
   public class agamdeploytool__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Returns one ForEachCursor for def[0], building the shared definitions first when needed.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// Static, so the cursor definitions are built once and shared by all instances.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // Built lazily on the first getCursors call.
         if ( def == null )
         {
            Object[] prmP00HB2;
            // One parameter, a 32-character NChar bound to @AV117RepId and filled with the
            // rep_guid value.
            prmP00HB2 = new Object[] {
            new ParDef("AV117RepId",GXType.NChar,32,0)
            };
            // Lists the applications of one repository sorted by AppGUID, reading WITH (NOLOCK) so
            // the query does not wait on locks held by other transactions.
            def= new CursorDef[] {
                new CursorDef("P00HB2", "SELECT [RepId], [RepGUID], [AppGUID], [AppId] FROM [App] WITH (NOLOCK) WHERE [RepGUID] = @AV117RepId ORDER BY [AppGUID] ",true, GxErrorMask.GX_NOMASK, false, this,prmP00HB2,100, GxCacheFrequency.OFF ,true,false )
             };
         }
      }

      /// <summary>
      /// Copies the current row into the one-element arrays passed as buf, in the order the
      /// provider registered them.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Cursor 0: RepId as int, RepGUID and AppGUID as strings of length 32, AppId as
               // long; any other cursor number copies nothing.
               case 0 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 32);
                  ((string[]) buf[2])[0] = rslt.getString(3, 32);
                  ((long[]) buf[3])[0] = rslt.getLong(4);
                  return;
         }
      }
   }

}
