/*
 * Builds, once, the table of parameterized PostgreSQL statements that load one repository's data
 * into the gam schema. The load reads a repository by GUID, then updates its settings and the rows
 * that hang off it: browsers, operating systems, authentication types, security policies, roles,
 * countries, users, applications with their environments, permissions and menus, and user
 * attributes. Many entities use a pair of cursors: a SELECT ... FOR UPDATE that finds and
 * row-locks a record by GUID or key, then a savepoint-wrapped UPDATE keyed on the columns that
 * SELECT returned. INSERT cursors add language and property child rows. Each parameter buffer is
 * local to cursorDefinitions and lists its statement's placeholders in the order they appear in
 * the SQL. The only shared state is the def array, which exists only after cursorDefinitions has
 * run once.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace Jalnora.Security.API {
   public partial class importrepository__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      /// <summary>
      /// Fills the def array with one CursorDef per statement. Array positions follow declaration
      /// order, so cursor P00DJn sits at index n-2: P00DJ2 is at index 0, P00DJ3 at index 1 and
      /// P00DJ101 at index 99. Inserting or removing a definition shifts the index of every cursor
      /// after it.
      /// </summary>
      private void cursorDefinitions( )
      {
         // Builds the definitions only while def is null; once def holds an array, later calls
         // change nothing and the same CursorDef objects are reused.
         if ( def == null )
         {
            // P00DJ2 reads SysParId from gam.SysPar and has no placeholders, so its buffer is an
            // empty array rather than null.
            Object[] cmdBufferP00DJ2;
            cmdBufferP00DJ2=new Object[] {};
            // P00DJ3 locks the gam.Repository row whose RepGUID equals AV99RepGUID and returns its
            // RepId, RepVer, RepUpg, RepNameSpace and every setting column. Each buffer entry
            // names a placeholder as written after the colon in the SQL, gives its NpgsqlDbType,
            // and adds two numeric settings for the data layer.
            Object[] cmdBufferP00DJ3;
            cmdBufferP00DJ3=new Object[] {new Object[]{"AV99RepGUID", NpgsqlTypes.NpgsqlDbType.Text, 40, 0}} ;
            // P00DJ4 inserts one localized name and description into gam.RepositoryLng. The
            // SAVEPOINT gxupdate wrapper means that, in PostgreSQL, a failing row such as a
            // duplicate RepId and RepLngId pair can be rolled back to the savepoint without
            // discarding the rest of the open transaction.
            Object[] cmdBufferP00DJ4;
            cmdBufferP00DJ4=new Object[] {new Object[]{"RepId", NpgsqlTypes.NpgsqlDbType.Integer, 9, 0} ,
            new Object[]{"RepLngId", NpgsqlTypes.NpgsqlDbType.Text, 3, 0} ,
            new Object[]{"RepNameLng", NpgsqlTypes.NpgsqlDbType.Text, 254, 0} ,
            new Object[]{"RepDscLng", NpgsqlTypes.NpgsqlDbType.Text, 254, 0}} ;
            // P00DJ5 inserts one gam.RepositoryProp row identified by RepId, RepPropId and
            // RepPropToken. The value travels as Varchar, unlike the Text identifiers, and uses
            // the same savepoint wrapper as the other inserts.
            Object[] cmdBufferP00DJ5;
            cmdBufferP00DJ5=new Object[] {new Object[]{"RepId", NpgsqlTypes.NpgsqlDbType.Integer, 9, 0} ,
            new Object[]{"RepPropId", NpgsqlTypes.NpgsqlDbType.Text, 60, 0} ,
            new Object[]{"RepPropToken", NpgsqlTypes.NpgsqlDbType.Text, 40, 0} ,
            new Object[]{"RepPropVal", NpgsqlTypes.NpgsqlDbType.Varchar, 400, 0}} ;
            // P00DJ6 writes back every setting column that P00DJ3 reads, leaving RepGUID, RepVer,
            // RepUpg and RepNameSpace untouched. Its 39 entries are the 38 SET columns in SET
            // order, then RepId for the WHERE clause. A column added to the SET list must be added
            // to this buffer at the same position.
            Object[] cmdBufferP00DJ6;
            cmdBufferP00DJ6=new Object[] {new Object[]{"RepAllowOauthAccess", NpgsqlTypes.NpgsqlDbType.Boolean, 4, 0} ,
            new Object[]{"RepCanRegUser", NpgsqlTypes.NpgsqlDbType.Boolean, 4, 0} ,
            new Object[]{"RepGiveAnoSes", NpgsqlTypes.NpgsqlDbType.Boolean, 4, 0} ,
            new Object[]{"RepDefAutTypeName", NpgsqlTypes.NpgsqlDbType.Text, 60, 0} ,
            new Object[]{"RepUserIdentification", NpgsqlTypes.NpgsqlDbType.Text, 6, 0} ,
            new Object[]{"RepGenAud", NpgsqlTypes.NpgsqlDbType.Text, 20, 0} ,
            new Object[]{"RepGenSesSta", NpgsqlTypes.NpgsqlDbType.Text, 20, 0} ,
            new Object[]{"RepUserEmailUnique", NpgsqlTypes.NpgsqlDbType.Boolean, 4, 0} ,
            new Object[]{"RepKeepSesOnlyOriIP", NpgsqlTypes.NpgsqlDbType.Boolean, 4, 0} ,
            new Object[]{"RepUserActType", NpgsqlTypes.NpgsqlDbType.Text, 1, 0} ,
            new Object[]{"RepUserActTimeOut", NpgsqlTypes.NpgsqlDbType.Smallint, 4, 0} ,
            new Object[]{"RepUserRemMeType", NpgsqlTypes.NpgsqlDbType.Text, 6, 0} ,
            new Object[]{"RepUserRemMeTimeOut", NpgsqlTypes.NpgsqlDbType.Smallint, 4, 0} ,
            new Object[]{"RepUserRecPwdKeyTimeOut", NpgsqlTypes.NpgsqlDbType.Smallint, 4, 0} ,
            new Object[]{"RepUserChrMinLog", NpgsqlTypes.NpgsqlDbType.Smallint, 2, 0} ,
            new Object[]{"RepUserAttLogLockUser", NpgsqlTypes.NpgsqlDbType.Smallint, 2, 0} ,
            new Object[]{"RepUserAttLogLockSession", NpgsqlTypes.NpgsqlDbType.Smallint, 2, 0} ,
            new Object[]{"RepUserEmailSecAdm", NpgsqlTypes.NpgsqlDbType.Text, 254, 0} ,
            new Object[]{"RepUserTimeToUnblock", NpgsqlTypes.NpgsqlDbType.Smallint, 4, 0} ,
            new Object[]{"RepAnoUserGUID", NpgsqlTypes.NpgsqlDbType.Text, 40, 0} ,
            new Object[]{"RepAnoUserSDRoleId", NpgsqlTypes.NpgsqlDbType.Real, 12, 0} ,
            new Object[]{"RepDefRoleId", NpgsqlTypes.NpgsqlDbType.Real, 12, 0} ,
            new Object[]{"RepDefSecPolId", NpgsqlTypes.NpgsqlDbType.Integer, 9, 0} ,
            new Object[]{"RepUserReqPwd", NpgsqlTypes.NpgsqlDbType.Boolean, 4, 0} ,
            new Object[]{"RepUserReqEmail", NpgsqlTypes.NpgsqlDbType.Boolean, 4, 0} ,
            new Object[]{"RepUserReqFirstName", NpgsqlTypes.NpgsqlDbType.Boolean, 4, 0} ,
            new Object[]{"RepUserReqLastName", NpgsqlTypes.NpgsqlDbType.Boolean, 4, 0} ,
            new Object[]{"RepUserReqBir", NpgsqlTypes.NpgsqlDbType.Boolean, 4, 0} ,
            new Object[]{"RepUserReqGen", NpgsqlTypes.NpgsqlDbType.Boolean, 4, 0} ,
            new Object[]{"RepUserReqPhone", NpgsqlTypes.NpgsqlDbType.Boolean, 4, 0} ,
            new Object[]{"RepUserReqAddress", NpgsqlTypes.NpgsqlDbType.Boolean, 4, 0} ,
            new Object[]{"RepUserReqCity", NpgsqlTypes.NpgsqlDbType.Boolean, 4, 0} ,
            new Object[]{"RepUserReqState", NpgsqlTypes.NpgsqlDbType.Boolean, 4, 0} ,
            new Object[]{"RepUserReqCountry", NpgsqlTypes.NpgsqlDbType.Boolean, 4, 0} ,
            new Object[]{"RepUserReqPostCode", NpgsqlTypes.NpgsqlDbType.Boolean, 4, 0} ,
            new Object[]{"RepUserReqLng", NpgsqlTypes.NpgsqlDbType.Boolean, 4, 0} ,
            new Object[]{"RepUserReqTimeZone", NpgsqlTypes.NpgsqlDbType.Boolean, 4, 0} ,
            new Object[]{"RepUserReqPhoto", NpgsqlTypes.NpgsqlDbType.Boolean, 4, 0} ,
            new Object[]{"RepId", NpgsqlTypes.NpgsqlDbType.Integer, 9, 0}} ;
            // P00DJ7 looks up gam.RepositoryConnection rows of repository AV100RepId by connection
            // name. Both sides are trimmed and lower-cased, so a stored name ' Main ' matches a
            // parameter 'MAIN' because both reduce to 'main'. The name entry comes first because
            // its placeholder appears first in the WHERE clause.
            Object[] cmdBufferP00DJ7;
            cmdBufferP00DJ7=new Object[] {new Object[]{"AV108Rep_1Repconname", NpgsqlTypes.NpgsqlDbType.Text, 120, 0} ,
            new Object[]{"AV100RepId", NpgsqlTypes.NpgsqlDbType.Integer, 9, 0}} ;
            // P00DJ8 finds connections of repository AV100RepId by connection user, with the same
            // trim and lower-case folding as P00DJ7, ordered by RepId. Here RepId comes first in
            // the buffer because the WHERE clause tests it before the user name.
            Object[] cmdBufferP00DJ8;
            cmdBufferP00DJ8=new Object[] {new Object[]{"AV100RepId", NpgsqlTypes.NpgsqlDbType.Integer, 9, 0} ,
            new Object[]{"AV108Rep_2Repconuser", NpgsqlTypes.NpgsqlDbType.Text, 100, 0}} ;
            // P00DJ9 inserts one gam.AuditoryAction row. AudActId is sent as NpgsqlDbType.Real
            // while AudActDsc is Text, and the insert runs inside the gxupdate savepoint.
            Object[] cmdBufferP00DJ9;
            cmdBufferP00DJ9=new Object[] {new Object[]{"AudActId", NpgsqlTypes.NpgsqlDbType.Real, 12, 0} ,
            new Object[]{"AudActDsc", NpgsqlTypes.NpgsqlDbType.Text, 254, 0}} ;
            // P00DJ10 inserts the per-language description of an auditory action into
            // gam.AuditoryActionLng, keyed by AudActId and a three-character AudActLngId.
            Object[] cmdBufferP00DJ10;
            cmdBufferP00DJ10=new Object[] {new Object[]{"AudActId", NpgsqlTypes.NpgsqlDbType.Real, 12, 0} ,
            new Object[]{"AudActLngId", NpgsqlTypes.NpgsqlDbType.Text, 3, 0} ,
            new Object[]{"AudActDscLng", NpgsqlTypes.NpgsqlDbType.Text, 254, 0}} ;
            // P00DJ11 reads and locks a gam.Browser row by its Smallint BrwId. In PostgreSQL, FOR
            // UPDATE holds the row lock until the transaction ends, so another transaction cannot
            // change the row before the P00DJ12 update runs.
            Object[] cmdBufferP00DJ11;
            cmdBufferP00DJ11=new Object[] {new Object[]{"AV46Browser__Brwid", NpgsqlTypes.NpgsqlDbType.Smallint, 4, 0}} ;
            // P00DJ12 updates BrwDsc and BrwVer of the browser row. BrwId comes last in the buffer
            // because it appears only in the WHERE clause after the SET list.
            Object[] cmdBufferP00DJ12;
            cmdBufferP00DJ12=new Object[] {new Object[]{"BrwDsc", NpgsqlTypes.NpgsqlDbType.Text, 60, 0} ,
            new Object[]{"BrwVer", NpgsqlTypes.NpgsqlDbType.Text, 60, 0} ,
            new Object[]{"BrwId", NpgsqlTypes.NpgsqlDbType.Smallint, 4, 0}} ;
            // P00DJ13 reads and locks a gam.OperatingSystem row by its Smallint OpeSysId, in the
            // same pattern as P00DJ11 for browsers.
            Object[] cmdBufferP00DJ13;
            cmdBufferP00DJ13=new Object[] {new Object[]{"AV90OperatingSystem__Opesysid", NpgsqlTypes.NpgsqlDbType.Smallint, 4, 0}} ;
            // P00DJ14 updates OpeSysDsc and OpeSysVer of the locked operating system row, with the
            // key OpeSysId last to match the SQL order.
            Object[] cmdBufferP00DJ14;
            cmdBufferP00DJ14=new Object[] {new Object[]{"OpeSysDsc", NpgsqlTypes.NpgsqlDbType.Text, 60, 0} ,
            new Object[]{"OpeSysVer", NpgsqlTypes.NpgsqlDbType.Text, 60, 0} ,
            new Object[]{"OpeSysId", NpgsqlTypes.NpgsqlDbType.Smallint, 4, 0}} ;
            // P00DJ15 locks one gam.AuthenticationType row by RepId and AutTypeName. The
            // comparison is exact, without the trimming and case folding of P00DJ7, so 'Local' and
            // 'local' select different rows.
            Object[] cmdBufferP00DJ15;
            cmdBufferP00DJ15=new Object[] {new Object[]{"AV100RepId", NpgsqlTypes.NpgsqlDbType.Integer, 9, 0} ,
            new Object[]{"AV42Auth_3Auttypename", NpgsqlTypes.NpgsqlDbType.Text, 60, 0}} ;
            // P00DJ16 inserts a localized name and description for an authentication type into
            // gam.AuthenticationTypeLng. The key is RepId and AutTypeName plus the language id.
            Object[] cmdBufferP00DJ16;
            cmdBufferP00DJ16=new Object[] {new Object[]{"RepId", NpgsqlTypes.NpgsqlDbType.Integer, 9, 0} ,
            new Object[]{"AutTypeName", NpgsqlTypes.NpgsqlDbType.Text, 60, 0} ,
            new Object[]{"AutTypeLngId", NpgsqlTypes.NpgsqlDbType.Text, 3, 0} ,
            new Object[]{"AutTypeNameLng", NpgsqlTypes.NpgsqlDbType.Text, 254, 0} ,
            new Object[]{"AutTypeDscLng", NpgsqlTypes.NpgsqlDbType.Text, 254, 0}} ;
            // P00DJ17 inserts a property row for an authentication type into
            // gam.AuthenticationTypeProp, keyed by RepId, AutTypeName, AutTypePropId and
            // AutTypePropToken, with a Varchar value.
            Object[] cmdBufferP00DJ17;
            cmdBufferP00DJ17=new Object[] {new Object[]{"RepId", NpgsqlTypes.NpgsqlDbType.Integer, 9, 0} ,
            new Object[]{"AutTypeName", NpgsqlTypes.NpgsqlDbType.Text, 60, 0} ,
            new Object[]{"AutTypePropId", NpgsqlTypes.NpgsqlDbType.Text, 60, 0} ,
            new Object[]{"AutTypePropToken", NpgsqlTypes.NpgsqlDbType.Text, 40, 0} ,
            new Object[]{"AutTypePropValue", NpgsqlTypes.NpgsqlDbType.Varchar, 400, 0}} ;
            // P00DJ18 updates the type, function, enabled flag and description of an
            // authentication type. The composite key RepId and AutTypeName closes the buffer
            // because it forms the WHERE clause.
            Object[] cmdBufferP00DJ18;
            cmdBufferP00DJ18=new Object[] {new Object[]{"AutTypeType", NpgsqlTypes.NpgsqlDbType.Text, 30, 0} ,
            new Object[]{"AutTypeFunc", NpgsqlTypes.NpgsqlDbType.Text, 30, 0} ,
            new Object[]{"AutTypeIsEna", NpgsqlTypes.NpgsqlDbType.Boolean, 4, 0} ,
            new Object[]{"AutTypeDsc", NpgsqlTypes.NpgsqlDbType.Text, 120, 0} ,
            new Object[]{"RepId", NpgsqlTypes.NpgsqlDbType.Integer, 9, 0} ,
            new Object[]{"AutTypeName", NpgsqlTypes.NpgsqlDbType.Text, 60, 0}} ;
            // P00DJ19 locks a gam.SecurityPolicy row found by SecPolGUID within repository
            // AV100RepId and returns its numeric SecPolId. The writes in P00DJ20 and P00DJ21 key
            // on that SecPolId rather than on the GUID.
            Object[] cmdBufferP00DJ19;
            cmdBufferP00DJ19=new Object[] {new Object[]{"AV126Sec_4Secpolguid", NpgsqlTypes.NpgsqlDbType.Text, 40, 0} ,
            new Object[]{"AV100RepId", NpgsqlTypes.NpgsqlDbType.Integer, 9, 0}} ;
            // P00DJ20 inserts a localized policy name and description into gam.SecurityPolicyLng.
            // The key is RepId and the numeric SecPolId, so the id must already be known, as
            // returned by P00DJ19 for a GUID.
            Object[] cmdBufferP00DJ20;
            cmdBufferP00DJ20=new Object[] {new Object[]{"RepId", NpgsqlTypes.NpgsqlDbType.Integer, 9, 0} ,
            new Object[]{"SecPolId", NpgsqlTypes.NpgsqlDbType.Integer, 9, 0} ,
            new Object[]{"SecPolLngId", NpgsqlTypes.NpgsqlDbType.Text, 3, 0} ,
            new Object[]{"SecPolNameLng", NpgsqlTypes.NpgsqlDbType.Text, 254, 0} ,
            new Object[]{"SecPolDscLng", NpgsqlTypes.NpgsqlDbType.Text, 254, 0}} ;
            // P00DJ21 rewrites the session, OAuth expiry and password rules of a security policy,
            // plus its name and description. Its 14 entries are 12 SET columns followed by RepId
            // and SecPolId for the WHERE clause.
            Object[] cmdBufferP00DJ21;
            cmdBufferP00DJ21=new Object[] {new Object[]{"SecPolSesTimeOut", NpgsqlTypes.NpgsqlDbType.Smallint, 4, 0} ,
            new Object[]{"SecPolOauthTokenExpire", NpgsqlTypes.NpgsqlDbType.Integer, 6, 0} ,
            new Object[]{"SecPolOauthGrantExpire", NpgsqlTypes.NpgsqlDbType.Integer, 6, 0} ,
            new Object[]{"SecPolActSesPerUser", NpgsqlTypes.NpgsqlDbType.Smallint, 1, 0} ,
            new Object[]{"SecPolPerChgPwd", NpgsqlTypes.NpgsqlDbType.Smallint, 4, 0} ,
            new Object[]{"SecPolMinLenPwd", NpgsqlTypes.NpgsqlDbType.Smallint, 2, 0} ,
            new Object[]{"SecPolAmoCharNumericPwd", NpgsqlTypes.NpgsqlDbType.Smallint, 2, 0} ,
            new Object[]{"SecPolAmoCharUpperCasePwd", NpgsqlTypes.NpgsqlDbType.Smallint, 2, 0} ,
            new Object[]{"SecPolAmoCharSpecialPwd", NpgsqlTypes.NpgsqlDbType.Smallint, 2, 0} ,
            new Object[]{"SecPolAmoHisPwd", NpgsqlTypes.NpgsqlDbType.Smallint, 4, 0} ,
            new Object[]{"SecPolName", NpgsqlTypes.NpgsqlDbType.Text, 254, 0} ,
            new Object[]{"SecPolDsc", NpgsqlTypes.NpgsqlDbType.Text, 254, 0} ,
            new Object[]{"RepId", NpgsqlTypes.NpgsqlDbType.Integer, 9, 0} ,
            new Object[]{"SecPolId", NpgsqlTypes.NpgsqlDbType.Integer, 9, 0}} ;
            // P00DJ22 locks a gam.Role row found by RoleGUID within repository AV100RepId and
            // returns the numeric RoleId used by the role writes that follow.
            Object[] cmdBufferP00DJ22;
            cmdBufferP00DJ22=new Object[] {new Object[]{"AV115Role__Roleguid", NpgsqlTypes.NpgsqlDbType.Text, 40, 0} ,
            new Object[]{"AV100RepId", NpgsqlTypes.NpgsqlDbType.Integer, 9, 0}} ;
            // P00DJ23 inserts a localized role name and description into gam.RoleLng. The key is
            // RepId and RoleId, with RoleId carried as NpgsqlDbType.Real.
            Object[] cmdBufferP00DJ23;
            cmdBufferP00DJ23=new Object[] {new Object[]{"RepId", NpgsqlTypes.NpgsqlDbType.Integer, 9, 0} ,
            new Object[]{"RoleId", NpgsqlTypes.NpgsqlDbType.Real, 12, 0} ,
            new Object[]{"RoleLngId", NpgsqlTypes.NpgsqlDbType.Text, 3, 0} ,
            new Object[]{"RoleNameLng", NpgsqlTypes.NpgsqlDbType.Text, 254, 0} ,
            new Object[]{"RoleDscLng", NpgsqlTypes.NpgsqlDbType.Text, 254, 0}} ;
            // P00DJ24 inserts a gam.RoleProp row identified by RepId, RoleId, RolePropId and
            // RolePropToken, carrying a Varchar value.
            Object[] cmdBufferP00DJ24;
            cmdBufferP00DJ24=new Object[] {new Object[]{"RepId", NpgsqlTypes.NpgsqlDbType.Integer, 9, 0} ,
            new Object[]{"RoleId", NpgsqlTypes.NpgsqlDbType.Real, 12, 0} ,
            new Object[]{"RolePropId", NpgsqlTypes.NpgsqlDbType.Text, 60, 0} ,
            new Object[]{"RolePropToken", NpgsqlTypes.NpgsqlDbType.Text, 40, 0} ,
            new Object[]{"RolePropValue", NpgsqlTypes.NpgsqlDbType.Varchar, 400, 0}} ;
            // P00DJ25 updates RoleExtId, RoleName, RoleDsc and RoleSecPolId of a role. RepId and
            // RoleId close the buffer to match the WHERE clause.
            Object[] cmdBufferP00DJ25;
            cmdBufferP00DJ25=new Object[] {new Object[]{"RoleExtId", NpgsqlTypes.NpgsqlDbType.Varchar, 100, 60} ,
            new Object[]{"RoleName", NpgsqlTypes.NpgsqlDbType.Text, 254, 0} ,
            new Object[]{"RoleDsc", NpgsqlTypes.NpgsqlDbType.Text, 254, 0} ,
            new Object[]{"RoleSecPolId", NpgsqlTypes.NpgsqlDbType.Integer, 9, 0} ,
            new Object[]{"RepId", NpgsqlTypes.NpgsqlDbType.Integer, 9, 0} ,
            new Object[]{"RoleId", NpgsqlTypes.NpgsqlDbType.Real, 12, 0}} ;
            // P00DJ26 reads and locks a gam.Country row by its text CountryId, returning the name
            // and the three-letter Country_iso_3 code.
            Object[] cmdBufferP00DJ26;
            cmdBufferP00DJ26=new Object[] {new Object[]{"AV50Country__Countryid", NpgsqlTypes.NpgsqlDbType.Text, 9, 0}} ;
            // P00DJ27 inserts a localized country name into gam.CountryLng, keyed by CountryId and
            // CountryLngId.
            Object[] cmdBufferP00DJ27;
            cmdBufferP00DJ27=new Object[] {new Object[]{"CountryId", NpgsqlTypes.NpgsqlDbType.Text, 9, 0} ,
            new Object[]{"CountryLngId", NpgsqlTypes.NpgsqlDbType.Text, 3, 0} ,
            new Object[]{"CountryNameLng", NpgsqlTypes.NpgsqlDbType.Text, 120, 0}} ;
            // P00DJ28 updates CountryName and Country_iso_3. CountryId comes last because it is
            // the WHERE key.
            Object[] cmdBufferP00DJ28;
            cmdBufferP00DJ28=new Object[] {new Object[]{"CountryName", NpgsqlTypes.NpgsqlDbType.Text, 120, 0} ,
            new Object[]{"Country_iso_3", NpgsqlTypes.NpgsqlDbType.Text, 3, 0} ,
            new Object[]{"CountryId", NpgsqlTypes.NpgsqlDbType.Text, 9, 0}} ;
            // P00DJ29 checks whether gam.RepositoryCountry links repository AV100RepId to country
            // AV109Rep_5Countryid. It takes no row lock, so its CursorDef carries false for the
            // lock flag.
            Object[] cmdBufferP00DJ29;
            cmdBufferP00DJ29=new Object[] {new Object[]{"AV100RepId", NpgsqlTypes.NpgsqlDbType.Integer, 9, 0} ,
            new Object[]{"AV109Rep_5Countryid", NpgsqlTypes.NpgsqlDbType.Text, 9, 0}} ;
            // P00DJ30 locks the gam."User" row whose UserGUID matches and returns the full
            // profile, including UserNameSpace, which P00DJ31 does not write. The table name is
            // quoted because USER is a reserved word in PostgreSQL; the quotes also make the name
            // case-sensitive.
            Object[] cmdBufferP00DJ30;
            cmdBufferP00DJ30=new Object[] {new Object[]{"AV140User__Userguid", NpgsqlTypes.NpgsqlDbType.Text, 40, 0}} ;
            // P00DJ31 updates 22 profile columns of a user, with UserGUID as the 23rd entry for
            // the WHERE clause. UserPhoto is sent as Bytea, and UserBirthday as Date.
            Object[] cmdBufferP00DJ31;
            cmdBufferP00DJ31=new Object[] {new Object[]{"UserName", NpgsqlTypes.NpgsqlDbType.Varchar, 100, 60} ,
            new Object[]{"UserAutTypeName", NpgsqlTypes.NpgsqlDbType.Text, 60, 0} ,
            new Object[]{"UserEMail", NpgsqlTypes.NpgsqlDbType.Varchar, 100, 0} ,
            new Object[]{"UserExtId", NpgsqlTypes.NpgsqlDbType.Varchar, 100, 60} ,
            new Object[]{"UserFirstName", NpgsqlTypes.NpgsqlDbType.Text, 60, 0} ,
            new Object[]{"UserLastName", NpgsqlTypes.NpgsqlDbType.Text, 60, 0} ,
            new Object[]{"UserBirthday", NpgsqlTypes.NpgsqlDbType.Date, 8, 0} ,
            new Object[]{"UserGender", NpgsqlTypes.NpgsqlDbType.Text, 1, 0} ,
            new Object[]{"UserPhoto", NpgsqlTypes.NpgsqlDbType.Bytea, 1024, 0} ,
            new Object[]{"UserURLImage", NpgsqlTypes.NpgsqlDbType.Varchar, 2048, 250} ,
            new Object[]{"UserURLProf", NpgsqlTypes.NpgsqlDbType.Varchar, 2048, 250} ,
            new Object[]{"UserPhone", NpgsqlTypes.NpgsqlDbType.Text, 254, 0} ,
            new Object[]{"UserAddress", NpgsqlTypes.NpgsqlDbType.Text, 254, 0} ,
            new Object[]{"UserAddress2", NpgsqlTypes.NpgsqlDbType.Text, 254, 0} ,
            new Object[]{"UserCity", NpgsqlTypes.NpgsqlDbType.Text, 254, 0} ,
            new Object[]{"UserState", NpgsqlTypes.NpgsqlDbType.Text, 254, 0} ,
            new Object[]{"CountryId", NpgsqlTypes.NpgsqlDbType.Text, 9, 0} ,
            new Object[]{"UserPostCode", NpgsqlTypes.NpgsqlDbType.Text, 60, 0} ,
            new Object[]{"UserLng", NpgsqlTypes.NpgsqlDbType.Text, 3, 0} ,
            new Object[]{"UserTimeZone", NpgsqlTypes.NpgsqlDbType.Text, 60, 0} ,
            new Object[]{"UserNotRcvInf", NpgsqlTypes.NpgsqlDbType.Boolean, 1, 0} ,
            new Object[]{"UserPhoto_GXI", NpgsqlTypes.NpgsqlDbType.Varchar, 2048, 0} ,
            new Object[]{"UserGUID", NpgsqlTypes.NpgsqlDbType.Text, 40, 0}} ;
            // P00DJ32 locks one gam.RepQuestionUser row by RepId and the integer QstUserId. The
            // row holds a question's name and description.
            Object[] cmdBufferP00DJ32;
            cmdBufferP00DJ32=new Object[] {new Object[]{"AV100RepId", NpgsqlTypes.NpgsqlDbType.Integer, 9, 0} ,
            new Object[]{"AV113Rep_6Qstuserid", NpgsqlTypes.NpgsqlDbType.Integer, 9, 0}} ;
            // P00DJ33 inserts a localized question name and description into
            // gam.RepQuestionUserLng, keyed by RepId, QstUserId and the language id.
            Object[] cmdBufferP00DJ33;
            cmdBufferP00DJ33=new Object[] {new Object[]{"RepId", NpgsqlTypes.NpgsqlDbType.Integer, 9, 0} ,
            new Object[]{"QstUserId", NpgsqlTypes.NpgsqlDbType.Integer, 9, 0} ,
            new Object[]{"QstUserLngId", NpgsqlTypes.NpgsqlDbType.Text, 3, 0} ,
            new Object[]{"QstUserNameLng", NpgsqlTypes.NpgsqlDbType.Text, 254, 0} ,
            new Object[]{"QstUserDscLng", NpgsqlTypes.NpgsqlDbType.Text, 254, 0}} ;
            // P00DJ34 updates QstUserName and QstUserDsc of a question row, with RepId and
            // QstUserId last for the WHERE clause.
            Object[] cmdBufferP00DJ34;
            cmdBufferP00DJ34=new Object[] {new Object[]{"QstUserName", NpgsqlTypes.NpgsqlDbType.Text, 254, 0} ,
            new Object[]{"QstUserDsc", NpgsqlTypes.NpgsqlDbType.Text, 254, 0} ,
            new Object[]{"RepId", NpgsqlTypes.NpgsqlDbType.Integer, 9, 0} ,
            new Object[]{"QstUserId", NpgsqlTypes.NpgsqlDbType.Integer, 9, 0}} ;
            // P00DJ35 reads security policies by SecPolId alone, returning SecPolMinLenPwd. The
            // WHERE clause has no RepId filter, so a policy with that id in any repository is
            // returned, ordered by RepId and then SecPolId.
            Object[] cmdBufferP00DJ35;
            cmdBufferP00DJ35=new Object[] {new Object[]{"AV152Use_7Userrepsecpolid", NpgsqlTypes.NpgsqlDbType.Integer, 9, 0}} ;
            // P00DJ36 reads roles by RoleId alone, returning RoleDsc. Like P00DJ35 it does not
            // filter by repository, so matching rows from every repository come back, ordered by
            // RepId.
            Object[] cmdBufferP00DJ36;
            cmdBufferP00DJ36=new Object[] {new Object[]{"AV152Use_8Userrepmainroleid", NpgsqlTypes.NpgsqlDbType.Real, 12, 0}} ;
            // P00DJ37 locks the gam.UserRepository row that ties a user GUID to repository
            // AV100RepId. It returns the user's security policy, main role, question id and
            // recovery answer.
            Object[] cmdBufferP00DJ37;
            cmdBufferP00DJ37=new Object[] {new Object[]{"AV152UserRepository__Userguid", NpgsqlTypes.NpgsqlDbType.Text, 40, 0} ,
            new Object[]{"AV100RepId", NpgsqlTypes.NpgsqlDbType.Integer, 9, 0}} ;
            // P00DJ38 updates the policy, main role, question and recovery answer of a user in a
            // repository. UserGUID and RepId close the buffer in WHERE order.
            Object[] cmdBufferP00DJ38;
            cmdBufferP00DJ38=new Object[] {new Object[]{"UserRepSecPolId", NpgsqlTypes.NpgsqlDbType.Integer, 9, 0} ,
            new Object[]{"UserRepMainRoleId", NpgsqlTypes.NpgsqlDbType.Real, 12, 0} ,
            new Object[]{"UserRepQstUserId", NpgsqlTypes.NpgsqlDbType.Integer, 9, 0} ,
            new Object[]{"UserRepRecPwdAns", NpgsqlTypes.NpgsqlDbType.Text, 254, 0} ,
            new Object[]{"UserGUID", NpgsqlTypes.NpgsqlDbType.Text, 40, 0} ,
            new Object[]{"RepId", NpgsqlTypes.NpgsqlDbType.Integer, 9, 0}} ;
            // P00DJ39 checks whether gam.RoleMemRole already holds the parent and child role pair
            // in repository AV100RepId. Both role ids are Real, and the read takes no lock.
            Object[] cmdBufferP00DJ39;
            cmdBufferP00DJ39=new Object[] {new Object[]{"AV100RepId", NpgsqlTypes.NpgsqlDbType.Integer, 9, 0} ,
            new Object[]{"AV120Rol_9Rolememroleparent", NpgsqlTypes.NpgsqlDbType.Real, 12, 0} ,
            new Object[]{"AV120Rol_10Rolememrolechild", NpgsqlTypes.NpgsqlDbType.Real, 12, 0}} ;
            // P00DJ40 checks whether a user already belongs to a role in gam.UserMemRole for
            // repository AV100RepId. It also returns UserMemRoleCreUser, and takes no lock.
            Object[] cmdBufferP00DJ40;
            cmdBufferP00DJ40=new Object[] {new Object[]{"AV100RepId", NpgsqlTypes.NpgsqlDbType.Integer, 9, 0} ,
            new Object[]{"AV151UserMemRole__Userguid", NpgsqlTypes.NpgsqlDbType.Text, 40, 0} ,
            new Object[]{"AV151Use_11Usermemroleroleid", NpgsqlTypes.NpgsqlDbType.Real, 12, 0}} ;
            // P00DJ41 locks a gam.Application row found by AppGUID within repository AV100RepId
            // and returns every column, including the numeric AppId that keys the application
            // writes below.
            Object[] cmdBufferP00DJ41;
            cmdBufferP00DJ41=new Object[] {new Object[]{"AV100RepId", NpgsqlTypes.NpgsqlDbType.Integer, 9, 0} ,
            new Object[]{"AV130TmpApplication__Appguid", NpgsqlTypes.NpgsqlDbType.Text, 40, 0}} ;
            // P00DJ42 inserts a localized application name and description into
            // gam.ApplicationLng, keyed by RepId, AppId and AppLngId.
            Object[] cmdBufferP00DJ42;
            cmdBufferP00DJ42=new Object[] {new Object[]{"RepId", NpgsqlTypes.NpgsqlDbType.Integer, 9, 0} ,
            new Object[]{"AppId", NpgsqlTypes.NpgsqlDbType.Real, 12, 0} ,
            new Object[]{"AppLngId", NpgsqlTypes.NpgsqlDbType.Text, 3, 0} ,
            new Object[]{"AppNameLng", NpgsqlTypes.NpgsqlDbType.Text, 254, 0} ,
            new Object[]{"AppDscLng", NpgsqlTypes.NpgsqlDbType.Text, 254, 0}} ;
            // P00DJ43 replaces AppDscLng only on an ApplicationLng row whose language id and
            // AppNameLng both equal the given values. A row in the same language under a different
            // name keeps its description. This UPDATE is sent without the SAVEPOINT wrapper.
            Object[] cmdBufferP00DJ43;
            cmdBufferP00DJ43=new Object[] {new Object[]{"AppDscLng", NpgsqlTypes.NpgsqlDbType.Text, 254, 0} ,
            new Object[]{"RepId", NpgsqlTypes.NpgsqlDbType.Integer, 9, 0} ,
            new Object[]{"AppId", NpgsqlTypes.NpgsqlDbType.Real, 12, 0} ,
            new Object[]{"AV18AppLng__Applngid", NpgsqlTypes.NpgsqlDbType.Text, 3, 0} ,
            new Object[]{"AV18AppLng__Appnamelng", NpgsqlTypes.NpgsqlDbType.Text, 254, 0}} ;
            // P00DJ44 inserts a gam.ApplicationProp row keyed by RepId, AppId, AppPropId and
            // AppPropToken, with a Varchar AppPropValue.
            Object[] cmdBufferP00DJ44;
            cmdBufferP00DJ44=new Object[] {new Object[]{"RepId", NpgsqlTypes.NpgsqlDbType.Integer, 9, 0} ,
            new Object[]{"AppId", NpgsqlTypes.NpgsqlDbType.Real, 12, 0} ,
            new Object[]{"AppPropId", NpgsqlTypes.NpgsqlDbType.Text, 60, 0} ,
            new Object[]{"AppPropToken", NpgsqlTypes.NpgsqlDbType.Text, 40, 0} ,
            new Object[]{"AppPropValue", NpgsqlTypes.NpgsqlDbType.Varchar, 400, 0}} ;
            // P00DJ45 updates the value of one existing application property matched on its full
            // key. The property id and token come through the AV34AppProp placeholders, and the
            // statement runs without the savepoint wrapper.
            Object[] cmdBufferP00DJ45;
            cmdBufferP00DJ45=new Object[] {new Object[]{"AppPropValue", NpgsqlTypes.NpgsqlDbType.Varchar, 400, 0} ,
            new Object[]{"RepId", NpgsqlTypes.NpgsqlDbType.Integer, 9, 0} ,
            new Object[]{"AppId", NpgsqlTypes.NpgsqlDbType.Real, 12, 0} ,
            new Object[]{"AV34AppProp__Apppropid", NpgsqlTypes.NpgsqlDbType.Text, 60, 0} ,
            new Object[]{"AV34AppProp__Appproptoken", NpgsqlTypes.NpgsqlDbType.Text, 40, 0}} ;
            // P00DJ46 rewrites the application row. Its 30 entries are 28 SET columns, from AppVer
            // through AppTypeId, followed by RepId and AppId for the WHERE clause. AppCliRevoked
            // is a Timestamp; the parent, base and current-environment ids are Real.
            Object[] cmdBufferP00DJ46;
            cmdBufferP00DJ46=new Object[] {new Object[]{"AppVer", NpgsqlTypes.NpgsqlDbType.Text, 60, 0} ,
            new Object[]{"AppName", NpgsqlTypes.NpgsqlDbType.Text, 254, 0} ,
            new Object[]{"AppDsc", NpgsqlTypes.NpgsqlDbType.Text, 254, 0} ,
            new Object[]{"AppCurEnvId", NpgsqlTypes.NpgsqlDbType.Real, 12, 0} ,
            new Object[]{"AppComName", NpgsqlTypes.NpgsqlDbType.Text, 254, 0} ,
            new Object[]{"AppCopyright", NpgsqlTypes.NpgsqlDbType.Text, 254, 0} ,
            new Object[]{"AppParAppId", NpgsqlTypes.NpgsqlDbType.Real, 12, 0} ,
            new Object[]{"AppBaseAppId", NpgsqlTypes.NpgsqlDbType.Real, 12, 0} ,
            new Object[]{"AppRetMnuOptWithoutPrm", NpgsqlTypes.NpgsqlDbType.Boolean, 4, 0} ,
            new Object[]{"AppAccessReqPrm", NpgsqlTypes.NpgsqlDbType.Boolean, 4, 0} ,
            new Object[]{"AppOrder", NpgsqlTypes.NpgsqlDbType.Integer, 9, 0} ,
            new Object[]{"AppIsBaseApplication", NpgsqlTypes.NpgsqlDbType.Boolean, 4, 0} ,
            new Object[]{"AppCliUserGUID", NpgsqlTypes.NpgsqlDbType.Text, 40, 0} ,
            new Object[]{"AppCliSecret", NpgsqlTypes.NpgsqlDbType.Text, 120, 0} ,
            new Object[]{"AppCliImageURL", NpgsqlTypes.NpgsqlDbType.Varchar, 2048, 250} ,
            new Object[]{"AppCliSiteURL", NpgsqlTypes.NpgsqlDbType.Varchar, 2048, 250} ,
            new Object[]{"AppCliSiteDomain", NpgsqlTypes.NpgsqlDbType.Varchar, 2048, 250} ,
            new Object[]{"AppCliRevoked", NpgsqlTypes.NpgsqlDbType.Timestamp, 10, 5} ,
            new Object[]{"AppCliAllowRemoteAuth", NpgsqlTypes.NpgsqlDbType.Boolean, 4, 0} ,
            new Object[]{"AppCliAllowGetUserRoles", NpgsqlTypes.NpgsqlDbType.Boolean, 4, 0} ,
            new Object[]{"AppCliAllowGetUserAdditionalDa", NpgsqlTypes.NpgsqlDbType.Boolean, 4, 0} ,
            new Object[]{"AppCliLocalLoginURL", NpgsqlTypes.NpgsqlDbType.Varchar, 2048, 250} ,
            new Object[]{"AppCliAccessUniqueByUser", NpgsqlTypes.NpgsqlDbType.Boolean, 4, 0} ,
            new Object[]{"AppCliAutoRegAnomymousUser", NpgsqlTypes.NpgsqlDbType.Boolean, 4, 0} ,
            new Object[]{"AppCliEncKey", NpgsqlTypes.NpgsqlDbType.Text, 32, 0} ,
            new Object[]{"AppCliDefPrmGUID", NpgsqlTypes.NpgsqlDbType.Text, 40, 0} ,
            new Object[]{"AppType", NpgsqlTypes.NpgsqlDbType.Smallint, 1, 0} ,
            new Object[]{"AppTypeId", NpgsqlTypes.NpgsqlDbType.Real, 12, 0} ,
            new Object[]{"RepId", NpgsqlTypes.NpgsqlDbType.Integer, 9, 0} ,
            new Object[]{"AppId", NpgsqlTypes.NpgsqlDbType.Real, 12, 0}} ;
            // P00DJ47 locks an gam.AppEnvironment row found by AppEnvGUID within one application.
            // The inner join with gam.Application adds AppGUID and returns nothing when the parent
            // application row is absent. The repository id comes from AV10AppEnvironment__Repid
            // rather than AV100RepId.
            Object[] cmdBufferP00DJ47;
            cmdBufferP00DJ47=new Object[] {new Object[]{"AV10AppEnvironment__Repid", NpgsqlTypes.NpgsqlDbType.Integer, 9, 0} ,
            new Object[]{"AV10AppEnvironment__Appid", NpgsqlTypes.NpgsqlDbType.Real, 12, 0} ,
            new Object[]{"AV10AppE_12Appenvguid", NpgsqlTypes.NpgsqlDbType.Text, 40, 0}} ;
            // P00DJ48 inserts a localized environment name and description into
            // gam.AppEnvironmentLng, keyed by RepId, AppId, AppEnvId and the language id.
            Object[] cmdBufferP00DJ48;
            cmdBufferP00DJ48=new Object[] {new Object[]{"RepId", NpgsqlTypes.NpgsqlDbType.Integer, 9, 0} ,
            new Object[]{"AppId", NpgsqlTypes.NpgsqlDbType.Real, 12, 0} ,
            new Object[]{"AppEnvId", NpgsqlTypes.NpgsqlDbType.Real, 12, 0} ,
            new Object[]{"AppEnvLngId", NpgsqlTypes.NpgsqlDbType.Text, 3, 0} ,
            new Object[]{"AppEnvNameLng", NpgsqlTypes.NpgsqlDbType.Text, 120, 0} ,
            new Object[]{"AppEnvDscLng", NpgsqlTypes.NpgsqlDbType.Text, 254, 0}} ;
            // P00DJ49 updates the host, port, virtual directory, HTTPS flag, program package and
            // extension, name and order of an environment. The three key columns close the buffer.
            Object[] cmdBufferP00DJ49;
            cmdBufferP00DJ49=new Object[] {new Object[]{"AppEnvSrvHost", NpgsqlTypes.NpgsqlDbType.Text, 120, 0} ,
            new Object[]{"AppEnvSrvPort", NpgsqlTypes.NpgsqlDbType.Integer, 5, 0} ,
            new Object[]{"AppEnvSrvVirDir", NpgsqlTypes.NpgsqlDbType.Text, 120, 0} ,
            new Object[]{"AppEnvSrvHttps", NpgsqlTypes.NpgsqlDbType.Boolean, 4, 0} ,
            new Object[]{"AppEnvSrvPgmPac", NpgsqlTypes.NpgsqlDbType.Text, 254, 0} ,
            new Object[]{"AppEnvSrvPgmExt", NpgsqlTypes.NpgsqlDbType.Text, 60, 0} ,
            new Object[]{"AppEnvName", NpgsqlTypes.NpgsqlDbType.Text, 120, 0} ,
            new Object[]{"AppEnvOrder", NpgsqlTypes.NpgsqlDbType.Integer, 9, 0} ,
            new Object[]{"RepId", NpgsqlTypes.NpgsqlDbType.Integer, 9, 0} ,
            new Object[]{"AppId", NpgsqlTypes.NpgsqlDbType.Real, 12, 0} ,
            new Object[]{"AppEnvId", NpgsqlTypes.NpgsqlDbType.Real, 12, 0}} ;
            // P00DJ50 locks an gam.AppPrmTokenType row by its GUID within one application. The
            // join with gam.Application supplies AppGUID.
            Object[] cmdBufferP00DJ50;
            cmdBufferP00DJ50=new Object[] {new Object[]{"AV100RepId", NpgsqlTypes.NpgsqlDbType.Integer, 9, 0} ,
            new Object[]{"AV31AppPrmTokenType__Appid", NpgsqlTypes.NpgsqlDbType.Real, 12, 0} ,
            new Object[]{"AV31AppP_13Appprmtokentypegui", NpgsqlTypes.NpgsqlDbType.Text, 40, 0}} ;
            // P00DJ51 inserts a localized name and description for a permission token type into
            // gam.AppPrmTokenTypeLng.
            Object[] cmdBufferP00DJ51;
            cmdBufferP00DJ51=new Object[] {new Object[]{"RepId", NpgsqlTypes.NpgsqlDbType.Integer, 9, 0} ,
            new Object[]{"AppId", NpgsqlTypes.NpgsqlDbType.Real, 12, 0} ,
            new Object[]{"AppPrmTokenTypeGUID", NpgsqlTypes.NpgsqlDbType.Text, 40, 0} ,
            new Object[]{"AppPrmTokenTypeLngId", NpgsqlTypes.NpgsqlDbType.Text, 3, 0} ,
            new Object[]{"AppPrmTokenTypeNameLng", NpgsqlTypes.NpgsqlDbType.Text, 254, 0} ,
            new Object[]{"AppPrmTokenTypeDscLng", NpgsqlTypes.NpgsqlDbType.Text, 254, 0}} ;
            // P00DJ52 inserts one element of a token type into gam.AppPrmTokenTypeEle. The element
            // carries its name, description, web service host and name, and an integer
            // AppPrmTokenEleOrder.
            Object[] cmdBufferP00DJ52;
            cmdBufferP00DJ52=new Object[] {new Object[]{"RepId", NpgsqlTypes.NpgsqlDbType.Integer, 9, 0} ,
            new Object[]{"AppId", NpgsqlTypes.NpgsqlDbType.Real, 12, 0} ,
            new Object[]{"AppPrmTokenTypeGUID", NpgsqlTypes.NpgsqlDbType.Text, 40, 0} ,
            new Object[]{"AppPrmTokenEleName", NpgsqlTypes.NpgsqlDbType.Text, 60, 0} ,
            new Object[]{"AppPrmTokenEleDsc", NpgsqlTypes.NpgsqlDbType.Text, 254, 0} ,
            new Object[]{"AppPrmTokenEleWSHost", NpgsqlTypes.NpgsqlDbType.Text, 254, 0} ,
            new Object[]{"AppPrmTokenELWSName", NpgsqlTypes.NpgsqlDbType.Text, 254, 0} ,
            new Object[]{"AppPrmTokenEleOrder", NpgsqlTypes.NpgsqlDbType.Integer, 9, 0}} ;
            // P00DJ53 updates the name and description of a token type, keyed by RepId, AppId and
            // AppPrmTokenTypeGUID.
            Object[] cmdBufferP00DJ53;
            cmdBufferP00DJ53=new Object[] {new Object[]{"AppPrmTokenTypeName", NpgsqlTypes.NpgsqlDbType.Text, 254, 0} ,
            new Object[]{"AppPrmTokenTypeDsc", NpgsqlTypes.NpgsqlDbType.Text, 254, 0} ,
            new Object[]{"RepId", NpgsqlTypes.NpgsqlDbType.Integer, 9, 0} ,
            new Object[]{"AppId", NpgsqlTypes.NpgsqlDbType.Real, 12, 0} ,
            new Object[]{"AppPrmTokenTypeGUID", NpgsqlTypes.NpgsqlDbType.Text, 40, 0}} ;
            // P00DJ54 locks an gam.AppPermission row in one application whose GUID or name
            // matches. Because of the OR, a permission with a different GUID but the same
            // AppPrmName is also returned, and which row the single-row cursor yields is left to
            // the database. It also reads AppPrmIsGXAuto, which none of the permission updates
            // write.
            Object[] cmdBufferP00DJ54;
            cmdBufferP00DJ54=new Object[] {new Object[]{"AV27AppPermission__Appprmguid", NpgsqlTypes.NpgsqlDbType.Text, 40, 0} ,
            new Object[]{"AV27AppPermission__Appprmname", NpgsqlTypes.NpgsqlDbType.Text, 254, 0} ,
            new Object[]{"AV100RepId", NpgsqlTypes.NpgsqlDbType.Integer, 9, 0} ,
            new Object[]{"AV27AppPermission__Appid", NpgsqlTypes.NpgsqlDbType.Real, 12, 0}} ;
            // P00DJ55 updates name, program, description, current environment, program parameters,
            // default type and token type GUID of a permission. RepId, AppId and AppPrmGUID end
            // the buffer for the WHERE clause.
            Object[] cmdBufferP00DJ55;
            cmdBufferP00DJ55=new Object[] {new Object[]{"AppPrmName", NpgsqlTypes.NpgsqlDbType.Text, 254, 0} ,
            new Object[]{"AppPrmPgmName", NpgsqlTypes.NpgsqlDbType.Text, 254, 0} ,
            new Object[]{"AppPrmDsc", NpgsqlTypes.NpgsqlDbType.Text, 254, 0} ,
            new Object[]{"AppPrmCurEnvId", NpgsqlTypes.NpgsqlDbType.Real, 12, 0} ,
            new Object[]{"AppPrmPgmPar", NpgsqlTypes.NpgsqlDbType.Text, 254, 0} ,
            new Object[]{"AppPrmDefType", NpgsqlTypes.NpgsqlDbType.Text, 1, 0} ,
            new Object[]{"AppPrmTokenTypeGUID", NpgsqlTypes.NpgsqlDbType.Text, 40, 0} ,
            new Object[]{"RepId", NpgsqlTypes.NpgsqlDbType.Integer, 9, 0} ,
            new Object[]{"AppId", NpgsqlTypes.NpgsqlDbType.Real, 12, 0} ,
            new Object[]{"AppPrmGUID", NpgsqlTypes.NpgsqlDbType.Text, 40, 0}} ;
            // P00DJ56 carries the same SQL text and parameter list as P00DJ55 under its own cursor
            // name and index, so a change to one statement does not reach the other.
            Object[] cmdBufferP00DJ56;
            cmdBufferP00DJ56=new Object[] {new Object[]{"AppPrmName", NpgsqlTypes.NpgsqlDbType.Text, 254, 0} ,
            new Object[]{"AppPrmPgmName", NpgsqlTypes.NpgsqlDbType.Text, 254, 0} ,
            new Object[]{"AppPrmDsc", NpgsqlTypes.NpgsqlDbType.Text, 254, 0} ,
            new Object[]{"AppPrmCurEnvId", NpgsqlTypes.NpgsqlDbType.Real, 12, 0} ,
            new Object[]{"AppPrmPgmPar", NpgsqlTypes.NpgsqlDbType.Text, 254, 0} ,
            new Object[]{"AppPrmDefType", NpgsqlTypes.NpgsqlDbType.Text, 1, 0} ,
            new Object[]{"AppPrmTokenTypeGUID", NpgsqlTypes.NpgsqlDbType.Text, 40, 0} ,
            new Object[]{"RepId", NpgsqlTypes.NpgsqlDbType.Integer, 9, 0} ,
            new Object[]{"AppId", NpgsqlTypes.NpgsqlDbType.Real, 12, 0} ,
            new Object[]{"AppPrmGUID", NpgsqlTypes.NpgsqlDbType.Text, 40, 0}} ;
            // P00DJ57 inserts localized permission texts into gam.AppPermissionLng. Its column
            // list puts AppPrmDscLng before AppPrmNameLng, and the buffer follows that order.
            Object[] cmdBufferP00DJ57;
            cmdBufferP00DJ57=new Object[] {new Object[]{"RepId", NpgsqlTypes.NpgsqlDbType.Integer, 9, 0} ,
            new Object[]{"AppId", NpgsqlTypes.NpgsqlDbType.Real, 12, 0} ,
            new Object[]{"AppPrmGUID", NpgsqlTypes.NpgsqlDbType.Text, 40, 0} ,
            new Object[]{"AppPrmLngId", NpgsqlTypes.NpgsqlDbType.Text, 3, 0} ,
            new Object[]{"AppPrmDscLng", NpgsqlTypes.NpgsqlDbType.Text, 254, 0} ,
            new Object[]{"AppPrmNameLng", NpgsqlTypes.NpgsqlDbType.Text, 254, 0}} ;
            // P00DJ58 inserts a permission property into gam.AppPermissionProp. The creation and
            // update dates and users are passed as parameters, the dates as Timestamp and the
            // users as Varchar.
            Object[] cmdBufferP00DJ58;
            cmdBufferP00DJ58=new Object[] {new Object[]{"RepId", NpgsqlTypes.NpgsqlDbType.Integer, 9, 0} ,
            new Object[]{"AppId", NpgsqlTypes.NpgsqlDbType.Real, 12, 0} ,
            new Object[]{"AppPrmGUID", NpgsqlTypes.NpgsqlDbType.Text, 40, 0} ,
            new Object[]{"AppPrmPropId", NpgsqlTypes.NpgsqlDbType.Text, 60, 0} ,
            new Object[]{"AppPrmPropToken", NpgsqlTypes.NpgsqlDbType.Text, 40, 0} ,
            new Object[]{"AppPrmPropValue", NpgsqlTypes.NpgsqlDbType.Varchar, 400, 0} ,
            new Object[]{"AppPrmPropCreDate", NpgsqlTypes.NpgsqlDbType.Timestamp, 10, 5} ,
            new Object[]{"AppPrmPropCreUser", NpgsqlTypes.NpgsqlDbType.Varchar, 250, 60} ,
            new Object[]{"AppPrmPropUpdDate", NpgsqlTypes.NpgsqlDbType.Timestamp, 10, 5} ,
            new Object[]{"AppPrmPropUpdUser", NpgsqlTypes.NpgsqlDbType.Varchar, 250, 60}} ;
            // P00DJ59 is a third cursor with the same UPDATE text and parameter list as P00DJ55
            // and P00DJ56.
            Object[] cmdBufferP00DJ59;
            cmdBufferP00DJ59=new Object[] {new Object[]{"AppPrmName", NpgsqlTypes.NpgsqlDbType.Text, 254, 0} ,
            new Object[]{"AppPrmPgmName", NpgsqlTypes.NpgsqlDbType.Text, 254, 0} ,
            new Object[]{"AppPrmDsc", NpgsqlTypes.NpgsqlDbType.Text, 254, 0} ,
            new Object[]{"AppPrmCurEnvId", NpgsqlTypes.NpgsqlDbType.Real, 12, 0} ,
            new Object[]{"AppPrmPgmPar", NpgsqlTypes.NpgsqlDbType.Text, 254, 0} ,
            new Object[]{"AppPrmDefType", NpgsqlTypes.NpgsqlDbType.Text, 1, 0} ,
            new Object[]{"AppPrmTokenTypeGUID", NpgsqlTypes.NpgsqlDbType.Text, 40, 0} ,
            new Object[]{"RepId", NpgsqlTypes.NpgsqlDbType.Integer, 9, 0} ,
            new Object[]{"AppId", NpgsqlTypes.NpgsqlDbType.Real, 12, 0} ,
            new Object[]{"AppPrmGUID", NpgsqlTypes.NpgsqlDbType.Text, 40, 0}} ;
            // P00DJ60 checks whether gam.AppPrmMemPrm already links a parent permission GUID to a
            // child permission GUID within one application. It takes no lock.
            Object[] cmdBufferP00DJ60;
            cmdBufferP00DJ60=new Object[] {new Object[]{"AV100RepId", NpgsqlTypes.NpgsqlDbType.Integer, 9, 0} ,
            new Object[]{"AV29AppPrmMemPrm__Appid", NpgsqlTypes.NpgsqlDbType.Real, 12, 0} ,
            new Object[]{"AV29AppP_14Appprmmemprmparent", NpgsqlTypes.NpgsqlDbType.Text, 40, 0} ,
            new Object[]{"AV29AppP_15Appprmmemprmchild", NpgsqlTypes.NpgsqlDbType.Text, 40, 0}} ;
            // P00DJ61 locks an gam.AppMenu row found by AppMnuGUID within one application. It
            // returns the numeric AppMnuId and, through the join, the application's AppGUID.
            Object[] cmdBufferP00DJ61;
            cmdBufferP00DJ61=new Object[] {new Object[]{"AV100RepId", NpgsqlTypes.NpgsqlDbType.Integer, 9, 0} ,
            new Object[]{"AV19AppMenu__Appid", NpgsqlTypes.NpgsqlDbType.Real, 12, 0} ,
            new Object[]{"AV19AppMenu__Appmnuguid", NpgsqlTypes.NpgsqlDbType.Text, 40, 0}} ;
            // P00DJ62 inserts a localized menu name and description into gam.AppMenuLng, keyed by
            // RepId, AppId, AppMnuId and the language id.
            Object[] cmdBufferP00DJ62;
            cmdBufferP00DJ62=new Object[] {new Object[]{"RepId", NpgsqlTypes.NpgsqlDbType.Integer, 9, 0} ,
            new Object[]{"AppId", NpgsqlTypes.NpgsqlDbType.Real, 12, 0} ,
            new Object[]{"AppMnuId", NpgsqlTypes.NpgsqlDbType.Real, 12, 0} ,
            new Object[]{"AppMnuLngId", NpgsqlTypes.NpgsqlDbType.Text, 3, 0} ,
            new Object[]{"AppMnuNameLng", NpgsqlTypes.NpgsqlDbType.Text, 254, 0} ,
            new Object[]{"AppMnuDscLng", NpgsqlTypes.NpgsqlDbType.Text, 254, 0}} ;
            // P00DJ63 inserts a menu property into gam.AppMenuProp. PostgreSQL folds unquoted
            // identifiers to lower case, so the APPMnuPropValue spelling names the same column as
            // any other casing.
            Object[] cmdBufferP00DJ63;
            cmdBufferP00DJ63=new Object[] {new Object[]{"RepId", NpgsqlTypes.NpgsqlDbType.Integer, 9, 0} ,
            new Object[]{"AppId", NpgsqlTypes.NpgsqlDbType.Real, 12, 0} ,
            new Object[]{"AppMnuId", NpgsqlTypes.NpgsqlDbType.Real, 12, 0} ,
            new Object[]{"AppMnuPropId", NpgsqlTypes.NpgsqlDbType.Text, 60, 0} ,
            new Object[]{"AppMnuPropToken", NpgsqlTypes.NpgsqlDbType.Text, 40, 0} ,
            new Object[]{"APPMnuPropValue", NpgsqlTypes.NpgsqlDbType.Varchar, 400, 0}} ;
            // P00DJ64 updates the name, description and AppMnuSerOpt value of a menu, with the
            // three key columns last.
            Object[] cmdBufferP00DJ64;
            cmdBufferP00DJ64=new Object[] {new Object[]{"AppMnuName", NpgsqlTypes.NpgsqlDbType.Text, 254, 0} ,
            new Object[]{"AppMnuDsc", NpgsqlTypes.NpgsqlDbType.Text, 254, 0} ,
            new Object[]{"AppMnuSerOpt", NpgsqlTypes.NpgsqlDbType.Real, 12, 0} ,
            new Object[]{"RepId", NpgsqlTypes.NpgsqlDbType.Integer, 9, 0} ,
            new Object[]{"AppId", NpgsqlTypes.NpgsqlDbType.Real, 12, 0} ,
            new Object[]{"AppMnuId", NpgsqlTypes.NpgsqlDbType.Real, 12, 0}} ;
            // P00DJ65 locks the gam.ApplicationProp rows of repository AV100RepId whose AppPropId
            // is 'MainMenuId' and whose AppPropToken is '*'. Both strings are literals in the SQL,
            // so RepId is the only placeholder.
            Object[] cmdBufferP00DJ65;
            cmdBufferP00DJ65=new Object[] {new Object[]{"AV100RepId", NpgsqlTypes.NpgsqlDbType.Integer, 9, 0}} ;
            // P00DJ66 updates AppPropValue on one property row matched on all four key columns,
            // the same change as P00DJ45. Here the key comes from plain column-named placeholders
            // and the statement is savepoint-wrapped.
            Object[] cmdBufferP00DJ66;
            cmdBufferP00DJ66=new Object[] {new Object[]{"AppPropValue", NpgsqlTypes.NpgsqlDbType.Varchar, 400, 0} ,
            new Object[]{"RepId", NpgsqlTypes.NpgsqlDbType.Integer, 9, 0} ,
            new Object[]{"AppId", NpgsqlTypes.NpgsqlDbType.Real, 12, 0} ,
            new Object[]{"AppPropId", NpgsqlTypes.NpgsqlDbType.Text, 60, 0} ,
            new Object[]{"AppPropToken", NpgsqlTypes.NpgsqlDbType.Text, 40, 0}} ;
            // P00DJ67 locks an gam.AppMenuOption row found by AppMnuOptGUID inside one menu and
            // returns its numeric AppMnuOptId with its current settings, ordered by RepId, AppId
            // and AppMnuId.
            Object[] cmdBufferP00DJ67;
            cmdBufferP00DJ67=new Object[] {new Object[]{"AV100RepId", NpgsqlTypes.NpgsqlDbType.Integer, 9, 0} ,
            new Object[]{"AV21AppMenuOption__Appid", NpgsqlTypes.NpgsqlDbType.Real, 12, 0} ,
            new Object[]{"AV21AppMenuOption__Appmnuid", NpgsqlTypes.NpgsqlDbType.Real, 12, 0} ,
            new Object[]{"AV21AppM_16Appmnuoptguid", NpgsqlTypes.NpgsqlDbType.Text, 40, 0}} ;
            // P00DJ68 inserts localized option texts into gam.AppMenuOptionLng. The key takes four
            // id columns, RepId, AppId, AppMnuId and AppMnuOptId, plus the language id.
            Object[] cmdBufferP00DJ68;
            cmdBufferP00DJ68=new Object[] {new Object[]{"RepId", NpgsqlTypes.NpgsqlDbType.Integer, 9, 0} ,
            new Object[]{"AppId", NpgsqlTypes.NpgsqlDbType.Real, 12, 0} ,
            new Object[]{"AppMnuId", NpgsqlTypes.NpgsqlDbType.Real, 12, 0} ,
            new Object[]{"AppMnuOptId", NpgsqlTypes.NpgsqlDbType.Real, 12, 0} ,
            new Object[]{"AppMnuOptLngId", NpgsqlTypes.NpgsqlDbType.Text, 3, 0} ,
            new Object[]{"AppMnuOptNameLng", NpgsqlTypes.NpgsqlDbType.Text, 254, 0} ,
            new Object[]{"AppMnuOptDscLng", NpgsqlTypes.NpgsqlDbType.Text, 254, 0}} ;
            // P00DJ69 inserts a menu option property into gam.AppMenuOptionProp, keyed by the four
            // option ids plus property id and token.
            Object[] cmdBufferP00DJ69;
            cmdBufferP00DJ69=new Object[] {new Object[]{"RepId", NpgsqlTypes.NpgsqlDbType.Integer, 9, 0} ,
            new Object[]{"AppId", NpgsqlTypes.NpgsqlDbType.Real, 12, 0} ,
            new Object[]{"AppMnuId", NpgsqlTypes.NpgsqlDbType.Real, 12, 0} ,
            new Object[]{"AppMnuOptId", NpgsqlTypes.NpgsqlDbType.Real, 12, 0} ,
            new Object[]{"AppMnuOptPropId", NpgsqlTypes.NpgsqlDbType.Text, 60, 0} ,
            new Object[]{"AppMnuOptPropToken", NpgsqlTypes.NpgsqlDbType.Text, 40, 0} ,
            new Object[]{"AppMnuOptPropValue", NpgsqlTypes.NpgsqlDbType.Varchar, 400, 0}} ;
            // P00DJ70 updates a menu option. Its 12 entries are eight SET columns, which include
            // the related application, menu and permission GUID, then the four key columns.
            Object[] cmdBufferP00DJ70;
            cmdBufferP00DJ70=new Object[] {new Object[]{"AppMnuOptName", NpgsqlTypes.NpgsqlDbType.Text, 254, 0} ,
            new Object[]{"AppMnuOptDsc", NpgsqlTypes.NpgsqlDbType.Text, 254, 0} ,
            new Object[]{"AppMnuOptType", NpgsqlTypes.NpgsqlDbType.Text, 1, 0} ,
            new Object[]{"AppMnuOptRelAppId", NpgsqlTypes.NpgsqlDbType.Real, 12, 0} ,
            new Object[]{"AppMnuOptRelMnuId", NpgsqlTypes.NpgsqlDbType.Real, 12, 0} ,
            new Object[]{"AppMnuOptRelPrmGUID", NpgsqlTypes.NpgsqlDbType.Text, 40, 0} ,
            new Object[]{"AppMnuOptRelPrmPar", NpgsqlTypes.NpgsqlDbType.Varchar, 2048, 250} ,
            new Object[]{"AppMnuOptOrder", NpgsqlTypes.NpgsqlDbType.Integer, 9, 0} ,
            new Object[]{"RepId", NpgsqlTypes.NpgsqlDbType.Integer, 9, 0} ,
            new Object[]{"AppId", NpgsqlTypes.NpgsqlDbType.Real, 12, 0} ,
            new Object[]{"AppMnuId", NpgsqlTypes.NpgsqlDbType.Real, 12, 0} ,
            new Object[]{"AppMnuOptId", NpgsqlTypes.NpgsqlDbType.Real, 12, 0}} ;
            // P00DJ71 has the same SQL text and parameter list as P00DJ70 but its own cursor
            // index.
            Object[] cmdBufferP00DJ71;
            cmdBufferP00DJ71=new Object[] {new Object[]{"AppMnuOptName", NpgsqlTypes.NpgsqlDbType.Text, 254, 0} ,
            new Object[]{"AppMnuOptDsc", NpgsqlTypes.NpgsqlDbType.Text, 254, 0} ,
            new Object[]{"AppMnuOptType", NpgsqlTypes.NpgsqlDbType.Text, 1, 0} ,
            new Object[]{"AppMnuOptRelAppId", NpgsqlTypes.NpgsqlDbType.Real, 12, 0} ,
            new Object[]{"AppMnuOptRelMnuId", NpgsqlTypes.NpgsqlDbType.Real, 12, 0} ,
            new Object[]{"AppMnuOptRelPrmGUID", NpgsqlTypes.NpgsqlDbType.Text, 40, 0} ,
            new Object[]{"AppMnuOptRelPrmPar", NpgsqlTypes.NpgsqlDbType.Varchar, 2048, 250} ,
            new Object[]{"AppMnuOptOrder", NpgsqlTypes.NpgsqlDbType.Integer, 9, 0} ,
            new Object[]{"RepId", NpgsqlTypes.NpgsqlDbType.Integer, 9, 0} ,
            new Object[]{"AppId", NpgsqlTypes.NpgsqlDbType.Real, 12, 0} ,
            new Object[]{"AppMnuId", NpgsqlTypes.NpgsqlDbType.Real, 12, 0} ,
            new Object[]{"AppMnuOptId", NpgsqlTypes.NpgsqlDbType.Real, 12, 0}} ;
            // P00DJ72 reads the gam.AppRole link between an application and a role in repository
            // AV100RepId, without a lock. The join on AppRoleAppId supplies the application's
            // AppGUID.
            Object[] cmdBufferP00DJ72;
            cmdBufferP00DJ72=new Object[] {new Object[]{"AV100RepId", NpgsqlTypes.NpgsqlDbType.Integer, 9, 0} ,
            new Object[]{"AV35AppRole__Approleappid", NpgsqlTypes.NpgsqlDbType.Real, 12, 0} ,
            new Object[]{"AV35AppRole__Approleroleid", NpgsqlTypes.NpgsqlDbType.Real, 12, 0}} ;
            // P00DJ73 inserts a restriction token for an application role into gam.AppRoleRest,
            // keyed by RepId, AppRoleAppId, AppRoleRoleId and the token.
            Object[] cmdBufferP00DJ73;
            cmdBufferP00DJ73=new Object[] {new Object[]{"RepId", NpgsqlTypes.NpgsqlDbType.Integer, 9, 0} ,
            new Object[]{"AppRoleAppId", NpgsqlTypes.NpgsqlDbType.Real, 12, 0} ,
            new Object[]{"AppRoleRoleId", NpgsqlTypes.NpgsqlDbType.Real, 12, 0} ,
            new Object[]{"AppRoleRestToken", NpgsqlTypes.NpgsqlDbType.Text, 40, 0}} ;
            // P00DJ74 locks one gam.UserAppPrm row. The five-part match covers repository, user
            // GUID, application, permission GUID and token, and the join adds AppGUID.
            Object[] cmdBufferP00DJ74;
            cmdBufferP00DJ74=new Object[] {new Object[]{"AV100RepId", NpgsqlTypes.NpgsqlDbType.Integer, 9, 0} ,
            new Object[]{"AV141UserAppPrm__Userguid", NpgsqlTypes.NpgsqlDbType.Text, 40, 0} ,
            new Object[]{"AV141UserAppPrm__Appid", NpgsqlTypes.NpgsqlDbType.Real, 12, 0} ,
            new Object[]{"AV141UserAppPrm__Appprmguid", NpgsqlTypes.NpgsqlDbType.Text, 40, 0} ,
            new Object[]{"AV141Use_17Userappprmtoken", NpgsqlTypes.NpgsqlDbType.Text, 254, 0}} ;
            // P00DJ75 inserts a user permission property into gam.UserAppPrmProp. It binds eight
            // parameters; the last four of its twelve columns are filled by literals written into
            // the SQL.
            Object[] cmdBufferP00DJ75;
            cmdBufferP00DJ75=new Object[] {new Object[]{"RepId", NpgsqlTypes.NpgsqlDbType.Integer, 9, 0} ,
            new Object[]{"UserGUID", NpgsqlTypes.NpgsqlDbType.Text, 40, 0} ,
            new Object[]{"AppId", NpgsqlTypes.NpgsqlDbType.Real, 12, 0} ,
            new Object[]{"AppPrmGUID", NpgsqlTypes.NpgsqlDbType.Text, 40, 0} ,
            new Object[]{"UserAppPrmToken", NpgsqlTypes.NpgsqlDbType.Text, 254, 0} ,
            new Object[]{"UserAppPrmPropId", NpgsqlTypes.NpgsqlDbType.Text, 60, 0} ,
            new Object[]{"UserAppPrmPropToken", NpgsqlTypes.NpgsqlDbType.Text, 40, 0} ,
            new Object[]{"UserAppPrmPropValue", NpgsqlTypes.NpgsqlDbType.Varchar, 400, 0}} ;
            // P00DJ76 updates UserAppPrmType and UserAppPrmInh of a user permission. The five key
            // columns follow the two SET values.
            Object[] cmdBufferP00DJ76;
            cmdBufferP00DJ76=new Object[] {new Object[]{"UserAppPrmType", NpgsqlTypes.NpgsqlDbType.Text, 1, 0} ,
            new Object[]{"UserAppPrmInh", NpgsqlTypes.NpgsqlDbType.Boolean, 4, 0} ,
            new Object[]{"RepId", NpgsqlTypes.NpgsqlDbType.Integer, 9, 0} ,
            new Object[]{"UserGUID", NpgsqlTypes.NpgsqlDbType.Text, 40, 0} ,
            new Object[]{"AppId", NpgsqlTypes.NpgsqlDbType.Real, 12, 0} ,
            new Object[]{"AppPrmGUID", NpgsqlTypes.NpgsqlDbType.Text, 40, 0} ,
            new Object[]{"UserAppPrmToken", NpgsqlTypes.NpgsqlDbType.Text, 254, 0}} ;
            // P00DJ77 locks one gam.RoleAppPrm row by repository, application, role, permission
            // GUID and token. The join adds AppGUID.
            Object[] cmdBufferP00DJ77;
            cmdBufferP00DJ77=new Object[] {new Object[]{"AV100RepId", NpgsqlTypes.NpgsqlDbType.Integer, 9, 0} ,
            new Object[]{"AV116RoleAppPrm__Appid", NpgsqlTypes.NpgsqlDbType.Real, 12, 0} ,
            new Object[]{"AV116RoleAppPrm__Roleid", NpgsqlTypes.NpgsqlDbType.Real, 12, 0} ,
            new Object[]{"AV116RoleAppPrm__Appprmguid", NpgsqlTypes.NpgsqlDbType.Text, 40, 0} ,
            new Object[]{"AV116Rol_18Roleappprmtoken", NpgsqlTypes.NpgsqlDbType.Text, 254, 0}} ;
            // P00DJ78 inserts a role permission property into gam.RoleAppPrmProp. Unlike P00DJ75,
            // all twelve columns, including the creation and update stamps, come from parameters.
            Object[] cmdBufferP00DJ78;
            cmdBufferP00DJ78=new Object[] {new Object[]{"RepId", NpgsqlTypes.NpgsqlDbType.Integer, 9, 0} ,
            new Object[]{"RoleId", NpgsqlTypes.NpgsqlDbType.Real, 12, 0} ,
            new Object[]{"AppId", NpgsqlTypes.NpgsqlDbType.Real, 12, 0} ,
            new Object[]{"AppPrmGUID", NpgsqlTypes.NpgsqlDbType.Text, 40, 0} ,
            new Object[]{"RoleAppPrmToken", NpgsqlTypes.NpgsqlDbType.Text, 254, 0} ,
            new Object[]{"RoleAppPrmPropId", NpgsqlTypes.NpgsqlDbType.Text, 60, 0} ,
            new Object[]{"RoleAppPrmPropToken", NpgsqlTypes.NpgsqlDbType.Text, 40, 0} ,
            new Object[]{"RoleAppPrmPropValue", NpgsqlTypes.NpgsqlDbType.Varchar, 400, 0} ,
            new Object[]{"RoleAppPrmPropCreDate", NpgsqlTypes.NpgsqlDbType.Timestamp, 10, 5} ,
            new Object[]{"RoleAppPrmPropCreUser", NpgsqlTypes.NpgsqlDbType.Varchar, 250, 60} ,
            new Object[]{"RoleAppPrmPropUpdDate", NpgsqlTypes.NpgsqlDbType.Timestamp, 10, 5} ,
            new Object[]{"RoleAppPrmPropUpdUser", NpgsqlTypes.NpgsqlDbType.Varchar, 250, 60}} ;
            // P00DJ79 updates RoleAppPrmType and RoleAppPrmInh, with the five key columns after
            // the two SET values.
            Object[] cmdBufferP00DJ79;
            cmdBufferP00DJ79=new Object[] {new Object[]{"RoleAppPrmType", NpgsqlTypes.NpgsqlDbType.Text, 1, 0} ,
            new Object[]{"RoleAppPrmInh", NpgsqlTypes.NpgsqlDbType.Boolean, 4, 0} ,
            new Object[]{"RepId", NpgsqlTypes.NpgsqlDbType.Integer, 9, 0} ,
            new Object[]{"RoleId", NpgsqlTypes.NpgsqlDbType.Real, 12, 0} ,
            new Object[]{"AppId", NpgsqlTypes.NpgsqlDbType.Real, 12, 0} ,
            new Object[]{"AppPrmGUID", NpgsqlTypes.NpgsqlDbType.Text, 40, 0} ,
            new Object[]{"RoleAppPrmToken", NpgsqlTypes.NpgsqlDbType.Text, 254, 0}} ;
            // P00DJ80 reads, without a lock, a user's membership in an application role from
            // gam.UserMemAppRole. The application and role ids are Real, and the join adds
            // AppGUID.
            Object[] cmdBufferP00DJ80;
            cmdBufferP00DJ80=new Object[] {new Object[]{"AV100RepId", NpgsqlTypes.NpgsqlDbType.Integer, 9, 0} ,
            new Object[]{"AV149UserMemAppRole__Userguid", NpgsqlTypes.NpgsqlDbType.Text, 40, 0} ,
            new Object[]{"AV149Use_19Usermemapproleappi", NpgsqlTypes.NpgsqlDbType.Real, 12, 0} ,
            new Object[]{"AV149Use_20Usermemapprolerole", NpgsqlTypes.NpgsqlDbType.Real, 12, 0}} ;
            // P00DJ81 inserts a restriction token for a user's application role into
            // gam.UserMemAppRoleRest. UserGUID comes first because it leads the insert column
            // list.
            Object[] cmdBufferP00DJ81;
            cmdBufferP00DJ81=new Object[] {new Object[]{"UserGUID", NpgsqlTypes.NpgsqlDbType.Text, 40, 0} ,
            new Object[]{"RepId", NpgsqlTypes.NpgsqlDbType.Integer, 9, 0} ,
            new Object[]{"UserMemAppRoleAppId", NpgsqlTypes.NpgsqlDbType.Real, 12, 0} ,
            new Object[]{"UserMemAppRoleRoleId", NpgsqlTypes.NpgsqlDbType.Real, 12, 0} ,
            new Object[]{"UserMemAppRoleRestToken", NpgsqlTypes.NpgsqlDbType.Text, 40, 0}} ;
            // P00DJ82 reads the AppGUID of the application with a given numeric AppId in
            // repository AV100RepId, without a lock.
            Object[] cmdBufferP00DJ82;
            cmdBufferP00DJ82=new Object[] {new Object[]{"AV100RepId", NpgsqlTypes.NpgsqlDbType.Integer, 9, 0} ,
            new Object[]{"AV13AppId", NpgsqlTypes.NpgsqlDbType.Real, 12, 0}} ;
            // P00DJ83 locks one environment of a fixed application. The repository id 1 and the
            // application GUID are literals in the SQL, so AV228DefaultEnvId is the only
            // placeholder.
            Object[] cmdBufferP00DJ83;
            cmdBufferP00DJ83=new Object[] {new Object[]{"AV228DefaultEnvId", NpgsqlTypes.NpgsqlDbType.Smallint, 4, 0}} ;
            // P00DJ84 updates the name, server settings and order of an environment. It leaves
            // AppEnvGUID unchanged and closes with the three key columns.
            Object[] cmdBufferP00DJ84;
            cmdBufferP00DJ84=new Object[] {new Object[]{"AppEnvName", NpgsqlTypes.NpgsqlDbType.Text, 120, 0} ,
            new Object[]{"AppEnvSrvHost", NpgsqlTypes.NpgsqlDbType.Text, 120, 0} ,
            new Object[]{"AppEnvSrvPort", NpgsqlTypes.NpgsqlDbType.Integer, 5, 0} ,
            new Object[]{"AppEnvSrvVirDir", NpgsqlTypes.NpgsqlDbType.Text, 120, 0} ,
            new Object[]{"AppEnvSrvHttps", NpgsqlTypes.NpgsqlDbType.Boolean, 4, 0} ,
            new Object[]{"AppEnvSrvPgmPac", NpgsqlTypes.NpgsqlDbType.Text, 254, 0} ,
            new Object[]{"AppEnvSrvPgmExt", NpgsqlTypes.NpgsqlDbType.Text, 60, 0} ,
            new Object[]{"AppEnvOrder", NpgsqlTypes.NpgsqlDbType.Integer, 9, 0} ,
            new Object[]{"RepId", NpgsqlTypes.NpgsqlDbType.Integer, 9, 0} ,
            new Object[]{"AppId", NpgsqlTypes.NpgsqlDbType.Real, 12, 0} ,
            new Object[]{"AppEnvId", NpgsqlTypes.NpgsqlDbType.Real, 12, 0}} ;
            // P00DJ85 inserts a new gam.AppEnvironment row from 13 parameters, AppEnvUpdDate
            // included. AppEnvCreDate, AppEnvCreUser and AppEnvUpdUser are set by literals in the
            // SQL.
            Object[] cmdBufferP00DJ85;
            cmdBufferP00DJ85=new Object[] {new Object[]{"RepId", NpgsqlTypes.NpgsqlDbType.Integer, 9, 0} ,
            new Object[]{"AppId", NpgsqlTypes.NpgsqlDbType.Real, 12, 0} ,
            new Object[]{"AppEnvId", NpgsqlTypes.NpgsqlDbType.Real, 12, 0} ,
            new Object[]{"AppEnvGUID", NpgsqlTypes.NpgsqlDbType.Text, 40, 0} ,
            new Object[]{"AppEnvSrvHost", NpgsqlTypes.NpgsqlDbType.Text, 120, 0} ,
            new Object[]{"AppEnvSrvPort", NpgsqlTypes.NpgsqlDbType.Integer, 5, 0} ,
            new Object[]{"AppEnvSrvVirDir", NpgsqlTypes.NpgsqlDbType.Text, 120, 0} ,
            new Object[]{"AppEnvSrvHttps", NpgsqlTypes.NpgsqlDbType.Boolean, 4, 0} ,
            new Object[]{"AppEnvSrvPgmPac", NpgsqlTypes.NpgsqlDbType.Text, 254, 0} ,
            new Object[]{"AppEnvSrvPgmExt", NpgsqlTypes.NpgsqlDbType.Text, 60, 0} ,
            new Object[]{"AppEnvOrder", NpgsqlTypes.NpgsqlDbType.Integer, 9, 0} ,
            new Object[]{"AppEnvName", NpgsqlTypes.NpgsqlDbType.Text, 120, 0} ,
            new Object[]{"AppEnvUpdDate", NpgsqlTypes.NpgsqlDbType.Timestamp, 10, 5}} ;
            // P00DJ86 sets AppCurEnvId on the same fixed application that P00DJ83 targets. Its
            // WHERE clause uses only literals, so the buffer holds just the new environment id,
            // and the statement runs without the savepoint wrapper.
            Object[] cmdBufferP00DJ86;
            cmdBufferP00DJ86=new Object[] {new Object[]{"AppCurEnvId", NpgsqlTypes.NpgsqlDbType.Real, 12, 0}} ;
            // P00DJ87 reads the fixed application in repository AV100RepId with the server
            // settings of its current environment. Because of the LEFT JOIN, an AppCurEnvId of 5
            // with no environment 5 still yields the application row, with null server columns.
            Object[] cmdBufferP00DJ87;
            cmdBufferP00DJ87=new Object[] {new Object[]{"AV100RepId", NpgsqlTypes.NpgsqlDbType.Integer, 9, 0}} ;
            // P00DJ88 does the same LEFT JOIN for every application of repository AV100RepId,
            // ordered by AppId. Applications whose current environment is missing come back with
            // null server columns.
            Object[] cmdBufferP00DJ88;
            cmdBufferP00DJ88=new Object[] {new Object[]{"AV100RepId", NpgsqlTypes.NpgsqlDbType.Integer, 9, 0}} ;
            // P00DJ89 looks for users with a given namespace, authentication type and exact user
            // name, returning their GUIDs ordered by those three columns. No lock is taken.
            Object[] cmdBufferP00DJ89;
            cmdBufferP00DJ89=new Object[] {new Object[]{"AV140User__Usernamespace", NpgsqlTypes.NpgsqlDbType.Text, 60, 0} ,
            new Object[]{"AV140User__Userauttypename", NpgsqlTypes.NpgsqlDbType.Text, 60, 0} ,
            new Object[]{"AV140User__Username", NpgsqlTypes.NpgsqlDbType.Varchar, 100, 60}} ;
            // P00DJ90 looks for users with a given namespace, authentication type and exact e-mail
            // address. UserEMail is matched as Varchar without trimming or case folding.
            Object[] cmdBufferP00DJ90;
            cmdBufferP00DJ90=new Object[] {new Object[]{"AV140User__Usernamespace", NpgsqlTypes.NpgsqlDbType.Text, 60, 0} ,
            new Object[]{"AV140User__Userauttypename", NpgsqlTypes.NpgsqlDbType.Text, 60, 0} ,
            new Object[]{"AV140User__Useremail", NpgsqlTypes.NpgsqlDbType.Varchar, 100, 0}} ;
            // P00DJ91 repeats the SQL and parameters of P00DJ89 under its own index; its CursorDef
            // differs from P00DJ89 only in one boolean flag.
            Object[] cmdBufferP00DJ91;
            cmdBufferP00DJ91=new Object[] {new Object[]{"AV140User__Usernamespace", NpgsqlTypes.NpgsqlDbType.Text, 60, 0} ,
            new Object[]{"AV140User__Userauttypename", NpgsqlTypes.NpgsqlDbType.Text, 60, 0} ,
            new Object[]{"AV140User__Username", NpgsqlTypes.NpgsqlDbType.Varchar, 100, 60}} ;
            // P00DJ92 locks the gam.UserAtt row for a user GUID and attribute id. It returns
            // UserAttIsMV and UserAttVal, ordered by UserGUID and UserAttId.
            Object[] cmdBufferP00DJ92;
            cmdBufferP00DJ92=new Object[] {new Object[]{"AV140User__Userguid", NpgsqlTypes.NpgsqlDbType.Text, 40, 0} ,
            new Object[]{"AV143UserAttr__Userattid", NpgsqlTypes.NpgsqlDbType.Text, 60, 0}} ;
            // P00DJ93 replaces the value of one entry in gam.UserAttMultiValue, matched on user
            // GUID, attribute id and UserAttMVId. The new value comes first in the buffer, and the
            // statement runs without the savepoint wrapper.
            Object[] cmdBufferP00DJ93;
            cmdBufferP00DJ93=new Object[] {new Object[]{"UserAttMVVal", NpgsqlTypes.NpgsqlDbType.Varchar, 400, 0} ,
            new Object[]{"AV140User__Userguid", NpgsqlTypes.NpgsqlDbType.Text, 40, 0} ,
            new Object[]{"AV143UserAttr__Userattid", NpgsqlTypes.NpgsqlDbType.Text, 60, 0} ,
            new Object[]{"AV144Use_21Userattmvid", NpgsqlTypes.NpgsqlDbType.Text, 60, 0}} ;
            // P00DJ94 inserts one entry into gam.UserAttMultiValue. The user GUID, attribute id
            // and UserAttMVId identify the entry.
            Object[] cmdBufferP00DJ94;
            cmdBufferP00DJ94=new Object[] {new Object[]{"UserGUID", NpgsqlTypes.NpgsqlDbType.Text, 40, 0} ,
            new Object[]{"UserAttId", NpgsqlTypes.NpgsqlDbType.Text, 60, 0} ,
            new Object[]{"UserAttMVId", NpgsqlTypes.NpgsqlDbType.Text, 60, 0} ,
            new Object[]{"UserAttMVVal", NpgsqlTypes.NpgsqlDbType.Varchar, 400, 0}} ;
            // P00DJ95 updates UserAttIsMV and UserAttVal of an attribute, with UserGUID and
            // UserAttId last for the WHERE clause.
            Object[] cmdBufferP00DJ95;
            cmdBufferP00DJ95=new Object[] {new Object[]{"UserAttIsMV", NpgsqlTypes.NpgsqlDbType.Boolean, 4, 0} ,
            new Object[]{"UserAttVal", NpgsqlTypes.NpgsqlDbType.Varchar, 400, 0} ,
            new Object[]{"UserGUID", NpgsqlTypes.NpgsqlDbType.Text, 40, 0} ,
            new Object[]{"UserAttId", NpgsqlTypes.NpgsqlDbType.Text, 60, 0}} ;
            // P00DJ96 inserts a gam.UserAtt row from four parameters. UserAttToken gets a literal
            // in the SQL instead of a parameter.
            Object[] cmdBufferP00DJ96;
            cmdBufferP00DJ96=new Object[] {new Object[]{"UserGUID", NpgsqlTypes.NpgsqlDbType.Text, 40, 0} ,
            new Object[]{"UserAttId", NpgsqlTypes.NpgsqlDbType.Text, 60, 0} ,
            new Object[]{"UserAttIsMV", NpgsqlTypes.NpgsqlDbType.Boolean, 4, 0} ,
            new Object[]{"UserAttVal", NpgsqlTypes.NpgsqlDbType.Varchar, 400, 0}} ;
            // P00DJ97 holds the same INSERT into gam.UserAttMultiValue as P00DJ94 under its own
            // index.
            Object[] cmdBufferP00DJ97;
            cmdBufferP00DJ97=new Object[] {new Object[]{"UserGUID", NpgsqlTypes.NpgsqlDbType.Text, 40, 0} ,
            new Object[]{"UserAttId", NpgsqlTypes.NpgsqlDbType.Text, 60, 0} ,
            new Object[]{"UserAttMVId", NpgsqlTypes.NpgsqlDbType.Text, 60, 0} ,
            new Object[]{"UserAttMVVal", NpgsqlTypes.NpgsqlDbType.Varchar, 400, 0}} ;
            // P00DJ98 reads the RoleId of the role whose GUID equals AV159AdminRoleGUID in
            // repository AV100RepId, without a lock.
            Object[] cmdBufferP00DJ98;
            cmdBufferP00DJ98=new Object[] {new Object[]{"AV100RepId", NpgsqlTypes.NpgsqlDbType.Integer, 9, 0} ,
            new Object[]{"AV159AdminRoleGUID", NpgsqlTypes.NpgsqlDbType.Text, 40, 0}} ;
            // P00DJ99 checks whether the user AV112Rep_22Adminuserguid is a member of role
            // AV162AdminRoleId in repository AV100RepId, reading gam.UserMemRole without a lock.
            Object[] cmdBufferP00DJ99;
            cmdBufferP00DJ99=new Object[] {new Object[]{"AV112Rep_22Adminuserguid", NpgsqlTypes.NpgsqlDbType.Text, 40, 0} ,
            new Object[]{"AV100RepId", NpgsqlTypes.NpgsqlDbType.Integer, 9, 0} ,
            new Object[]{"AV162AdminRoleId", NpgsqlTypes.NpgsqlDbType.Real, 12, 0}} ;
            // P00DJ100 sets UserRepMainRoleId for that same user GUID in repository AV100RepId.
            // The new role id comes first because the SET precedes the WHERE, and the statement
            // has no savepoint wrapper.
            Object[] cmdBufferP00DJ100;
            cmdBufferP00DJ100=new Object[] {new Object[]{"UserRepMainRoleId", NpgsqlTypes.NpgsqlDbType.Real, 12, 0} ,
            new Object[]{"AV112Rep_22Adminuserguid", NpgsqlTypes.NpgsqlDbType.Text, 40, 0} ,
            new Object[]{"AV100RepId", NpgsqlTypes.NpgsqlDbType.Integer, 9, 0}} ;
            // P00DJ101 lists the permissions of one application whose AppPrmGUID differs from the
            // given GUID. Under SQL three-valued logic, a row with a null AppPrmGUID fails the <>
            // test and is not returned.
            Object[] cmdBufferP00DJ101;
            cmdBufferP00DJ101=new Object[] {new Object[]{"AV27AppPermission__Repid", NpgsqlTypes.NpgsqlDbType.Integer, 9, 0} ,
            new Object[]{"AV27AppPermission__Appid", NpgsqlTypes.NpgsqlDbType.Real, 12, 0} ,
            new Object[]{"AV27AppPermission__Appprmguid", NpgsqlTypes.NpgsqlDbType.Text, 40, 0}} ;
            // Two CursorDef shapes appear here. Query cursors take the name, SQL, a lock flag, an
            // error mask, this, the buffer and further settings; the lock flag is true for exactly
            // the statements ending in FOR UPDATE. Insert and update cursors take only name, SQL,
            // error mask and buffer. Inserts use GX_ROLLBACKSAVEPOINT | GX_MASKLOOPLOCK, while
            // every update also sets GX_NOMASK.
            def= new CursorDef[] {
                new CursorDef("P00DJ2", "SELECT SysParId FROM gam.SysPar ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,cmdBufferP00DJ2,100, 0, true, false )
               ,new CursorDef("P00DJ3", "SELECT RepGUID, RepId, RepVer, RepUpg, RepAllowOauthAccess, RepCanRegUser, RepGiveAnoSes, RepDefAutTypeName, RepUserIdentification, RepGenAud, RepGenSesSta, RepUserEmailUnique, RepKeepSesOnlyOriIP, RepUserActType, RepUserActTimeOut, RepUserRemMeType, RepUserRemMeTimeOut, RepUserRecPwdKeyTimeOut, RepUserChrMinLog, RepUserAttLogLockUser, RepUserAttLogLockSession, RepUserEmailSecAdm, RepUserTimeToUnblock, RepAnoUserGUID, RepAnoUserSDRoleId, RepDefRoleId, RepDefSecPolId, RepUserReqPwd, RepUserReqEmail, RepUserReqFirstName, RepUserReqLastName, RepUserReqBir, RepUserReqGen, RepUserReqPhone, RepUserReqAddress, RepUserReqCity, RepUserReqState, RepUserReqCountry, RepUserReqPostCode, RepUserReqLng, RepUserReqTimeZone, RepUserReqPhoto, RepNameSpace FROM gam.Repository WHERE RepGUID = ( :AV99RepGUID)  FOR UPDATE OF Repository", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,cmdBufferP00DJ3,1, 2,true, false )
               ,new CursorDef("P00DJ4", "SAVEPOINT gxupdate;INSERT INTO gam.RepositoryLng(RepId, RepLngId, RepNameLng, RepDscLng) VALUES(:RepId, :RepLngId, :RepNameLng, :RepDscLng);RELEASE SAVEPOINT gxupdate", GxErrorMask.GX_ROLLBACKSAVEPOINT | GxErrorMask.GX_MASKLOOPLOCK,cmdBufferP00DJ4)
               ,new CursorDef("P00DJ5", "SAVEPOINT gxupdate;INSERT INTO gam.RepositoryProp(RepId, RepPropId, RepPropToken, RepPropVal) VALUES(:RepId, :RepPropId, :RepPropToken, :RepPropVal);RELEASE SAVEPOINT gxupdate", GxErrorMask.GX_ROLLBACKSAVEPOINT | GxErrorMask.GX_MASKLOOPLOCK,cmdBufferP00DJ5)
               ,new CursorDef("P00DJ6", "SAVEPOINT gxupdate;UPDATE gam.Repository SET RepAllowOauthAccess=:RepAllowOauthAccess, RepCanRegUser=:RepCanRegUser, RepGiveAnoSes=:RepGiveAnoSes, RepDefAutTypeName=:RepDefAutTypeName, RepUserIdentification=:RepUserIdentification, RepGenAud=:RepGenAud, RepGenSesSta=:RepGenSesSta, RepUserEmailUnique=:RepUserEmailUnique, RepKeepSesOnlyOriIP=:RepKeepSesOnlyOriIP, RepUserActType=:RepUserActType, RepUserActTimeOut=:RepUserActTimeOut, RepUserRemMeType=:RepUserRemMeType, RepUserRemMeTimeOut=:RepUserRemMeTimeOut, RepUserRecPwdKeyTimeOut=:RepUserRecPwdKeyTimeOut, RepUserChrMinLog=:RepUserChrMinLog, RepUserAttLogLockUser=:RepUserAttLogLockUser, RepUserAttLogLockSession=:RepUserAttLogLockSession, RepUserEmailSecAdm=:RepUserEmailSecAdm, RepUserTimeToUnblock=:RepUserTimeToUnblock, RepAnoUserGUID=:RepAnoUserGUID, RepAnoUserSDRoleId=:RepAnoUserSDRoleId, RepDefRoleId=:RepDefRoleId, RepDefSecPolId=:RepDefSecPolId, RepUserReqPwd=:RepUserReqPwd, RepUserReqEmail=:RepUserReqEmail, RepUserReqFirstName=:RepUserReqFirstName, RepUserReqLastName=:RepUserReqLastName, RepUserReqBir=:RepUserReqBir, RepUserReqGen=:RepUserReqGen, RepUserReqPhone=:RepUserReqPhone, RepUserReqAddress=:RepUserReqAddress, RepUserReqCity=:RepUserReqCity, RepUserReqState=:RepUserReqState, RepUserReqCountry=:RepUserReqCountry, RepUserReqPostCode=:RepUserReqPostCode, RepUserReqLng=:RepUserReqLng, RepUserReqTimeZone=:RepUserReqTimeZone, RepUserReqPhoto=:RepUserReqPhoto  WHERE RepId = :RepId;RELEASE SAVEPOINT gxupdate", GxErrorMask.GX_NOMASK | GxErrorMask.GX_ROLLBACKSAVEPOINT | GxErrorMask.GX_MASKLOOPLOCK,cmdBufferP00DJ6)
               ,new CursorDef("P00DJ7", "SELECT RepId, RepConName FROM gam.RepositoryConnection WHERE (LOWER(RTRIM(LTRIM(RepConName))) = ( LOWER(RTRIM(LTRIM(:AV108Rep_1Repconname))))) AND (RepId = :AV100RepId) ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,cmdBufferP00DJ7,100, 0, true, false )
               ,new CursorDef("P00DJ8", "SELECT RepConUser, RepId, RepConName FROM gam.RepositoryConnection WHERE (RepId = :AV100RepId) AND (LOWER(RTRIM(LTRIM(RepConUser))) = ( LOWER(RTRIM(LTRIM(:AV108Rep_2Repconuser))))) ORDER BY RepId ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,cmdBufferP00DJ8,100, 0, true, false )
               ,new CursorDef("P00DJ9", "SAVEPOINT gxupdate;INSERT INTO gam.AuditoryAction(AudActId, AudActDsc) VALUES(:AudActId, :AudActDsc);RELEASE SAVEPOINT gxupdate", GxErrorMask.GX_ROLLBACKSAVEPOINT | GxErrorMask.GX_MASKLOOPLOCK,cmdBufferP00DJ9)
               ,new CursorDef("P00DJ10", "SAVEPOINT gxupdate;INSERT INTO gam.AuditoryActionLng(AudActId, AudActLngId, AudActDscLng) VALUES(:AudActId, :AudActLngId, :AudActDscLng);RELEASE SAVEPOINT gxupdate", GxErrorMask.GX_ROLLBACKSAVEPOINT | GxErrorMask.GX_MASKLOOPLOCK,cmdBufferP00DJ10)
               ,new CursorDef("P00DJ11", "SELECT BrwId, BrwDsc, BrwVer FROM gam.Browser WHERE BrwId = :AV46Browser__Brwid  FOR UPDATE OF Browser", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,cmdBufferP00DJ11,1, 0,true, false )
               ,new CursorDef("P00DJ12", "SAVEPOINT gxupdate;UPDATE gam.Browser SET BrwDsc=:BrwDsc, BrwVer=:BrwVer  WHERE BrwId = :BrwId;RELEASE SAVEPOINT gxupdate", GxErrorMask.GX_NOMASK | GxErrorMask.GX_ROLLBACKSAVEPOINT | GxErrorMask.GX_MASKLOOPLOCK,cmdBufferP00DJ12)
               ,new CursorDef("P00DJ13", "SELECT OpeSysId, OpeSysDsc, OpeSysVer FROM gam.OperatingSystem WHERE OpeSysId = :AV90OperatingSystem__Opesysid  FOR UPDATE OF OperatingSystem", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,cmdBufferP00DJ13,1, 0,true, false )
               ,new CursorDef("P00DJ14", "SAVEPOINT gxupdate;UPDATE gam.OperatingSystem SET OpeSysDsc=:OpeSysDsc, OpeSysVer=:OpeSysVer  WHERE OpeSysId = :OpeSysId;RELEASE SAVEPOINT gxupdate", GxErrorMask.GX_NOMASK | GxErrorMask.GX_ROLLBACKSAVEPOINT | GxErrorMask.GX_MASKLOOPLOCK,cmdBufferP00DJ14)
               ,new CursorDef("P00DJ15", "SELECT RepId, AutTypeName, AutTypeType, AutTypeFunc, AutTypeIsEna, AutTypeDsc FROM gam.AuthenticationType WHERE (RepId = :AV100RepId) AND (AutTypeName = ( :AV42Auth_3Auttypename))  FOR UPDATE OF AuthenticationType", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,cmdBufferP00DJ15,1, 2,true, false )
               ,new CursorDef("P00DJ16", "SAVEPOINT gxupdate;INSERT INTO gam.AuthenticationTypeLng(RepId, AutTypeName, AutTypeLngId, AutTypeNameLng, AutTypeDscLng) VALUES(:RepId, :AutTypeName, :AutTypeLngId, :AutTypeNameLng, :AutTypeDscLng);RELEASE SAVEPOINT gxupdate", GxErrorMask.GX_ROLLBACKSAVEPOINT | GxErrorMask.GX_MASKLOOPLOCK,cmdBufferP00DJ16)
               ,new CursorDef("P00DJ17", "SAVEPOINT gxupdate;INSERT INTO gam.AuthenticationTypeProp(RepId, AutTypeName, AutTypePropId, AutTypePropToken, AutTypePropValue) VALUES(:RepId, :AutTypeName, :AutTypePropId, :AutTypePropToken, :AutTypePropValue);RELEASE SAVEPOINT gxupdate", GxErrorMask.GX_ROLLBACKSAVEPOINT | GxErrorMask.GX_MASKLOOPLOCK,cmdBufferP00DJ17)
               ,new CursorDef("P00DJ18", "SAVEPOINT gxupdate;UPDATE gam.AuthenticationType SET AutTypeType=:AutTypeType, AutTypeFunc=:AutTypeFunc, AutTypeIsEna=:AutTypeIsEna, AutTypeDsc=:AutTypeDsc  WHERE RepId = :RepId AND AutTypeName = :AutTypeName;RELEASE SAVEPOINT gxupdate", GxErrorMask.GX_NOMASK | GxErrorMask.GX_ROLLBACKSAVEPOINT | GxErrorMask.GX_MASKLOOPLOCK,cmdBufferP00DJ18)
               ,new CursorDef("P00DJ19", "SELECT SecPolGUID, RepId, SecPolId, SecPolSesTimeOut, SecPolOauthTokenExpire, SecPolOauthGrantExpire, SecPolActSesPerUser, SecPolPerChgPwd, SecPolMinLenPwd, SecPolAmoCharNumericPwd, SecPolAmoCharUpperCasePwd, SecPolAmoCharSpecialPwd, SecPolAmoHisPwd, SecPolName, SecPolDsc FROM gam.SecurityPolicy WHERE (SecPolGUID = ( :AV126Sec_4Secpolguid)) AND (RepId = :AV100RepId)  FOR UPDATE OF SecurityPolicy", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,cmdBufferP00DJ19,1, 2,true, false )
               ,new CursorDef("P00DJ20", "SAVEPOINT gxupdate;INSERT INTO gam.SecurityPolicyLng(RepId, SecPolId, SecPolLngId, SecPolNameLng, SecPolDscLng) VALUES(:RepId, :SecPolId, :SecPolLngId, :SecPolNameLng, :SecPolDscLng);RELEASE SAVEPOINT gxupdate", GxErrorMask.GX_ROLLBACKSAVEPOINT | GxErrorMask.GX_MASKLOOPLOCK,cmdBufferP00DJ20)
               ,new CursorDef("P00DJ21", "SAVEPOINT gxupdate;UPDATE gam.SecurityPolicy SET SecPolSesTimeOut=:SecPolSesTimeOut, SecPolOauthTokenExpire=:SecPolOauthTokenExpire, SecPolOauthGrantExpire=:SecPolOauthGrantExpire, SecPolActSesPerUser=:SecPolActSesPerUser, SecPolPerChgPwd=:SecPolPerChgPwd, SecPolMinLenPwd=:SecPolMinLenPwd, SecPolAmoCharNumericPwd=:SecPolAmoCharNumericPwd, SecPolAmoCharUpperCasePwd=:SecPolAmoCharUpperCasePwd, SecPolAmoCharSpecialPwd=:SecPolAmoCharSpecialPwd, SecPolAmoHisPwd=:SecPolAmoHisPwd, SecPolName=:SecPolName, SecPolDsc=:SecPolDsc  WHERE RepId = :RepId AND SecPolId = :SecPolId;RELEASE SAVEPOINT gxupdate", GxErrorMask.GX_NOMASK | GxErrorMask.GX_ROLLBACKSAVEPOINT | GxErrorMask.GX_MASKLOOPLOCK,cmdBufferP00DJ21)
               ,new CursorDef("P00DJ22", "SELECT RoleGUID, RepId, RoleId, RoleExtId, RoleName, RoleDsc, RoleSecPolId FROM gam.Role WHERE (RoleGUID = ( :AV115Role__Roleguid)) AND (RepId = :AV100RepId)  FOR UPDATE OF Role", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,cmdBufferP00DJ22,1, 1,true, false )
               ,new CursorDef("P00DJ23", "SAVEPOINT gxupdate;INSERT INTO gam.RoleLng(RepId, RoleId, RoleLngId, RoleNameLng, RoleDscLng) VALUES(:RepId, :RoleId, :RoleLngId, :RoleNameLng, :RoleDscLng);RELEASE SAVEPOINT gxupdate", GxErrorMask.GX_ROLLBACKSAVEPOINT | GxErrorMask.GX_MASKLOOPLOCK,cmdBufferP00DJ23)
               ,new CursorDef("P00DJ24", "SAVEPOINT gxupdate;INSERT INTO gam.RoleProp(RepId, RoleId, RolePropId, RolePropToken, RolePropValue) VALUES(:RepId, :RoleId, :RolePropId, :RolePropToken, :RolePropValue);RELEASE SAVEPOINT gxupdate", GxErrorMask.GX_ROLLBACKSAVEPOINT | GxErrorMask.GX_MASKLOOPLOCK,cmdBufferP00DJ24)
               ,new CursorDef("P00DJ25", "SAVEPOINT gxupdate;UPDATE gam.Role SET RoleExtId=:RoleExtId, RoleName=:RoleName, RoleDsc=:RoleDsc, RoleSecPolId=:RoleSecPolId  WHERE RepId = :RepId AND RoleId = :RoleId;RELEASE SAVEPOINT gxupdate", GxErrorMask.GX_NOMASK | GxErrorMask.GX_ROLLBACKSAVEPOINT | GxErrorMask.GX_MASKLOOPLOCK,cmdBufferP00DJ25)
               ,new CursorDef("P00DJ26", "SELECT CountryId, CountryName, Country_iso_3 FROM gam.Country WHERE CountryId = ( :AV50Country__Countryid)  FOR UPDATE OF Country", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,cmdBufferP00DJ26,1, 0,true, false )
               ,new CursorDef("P00DJ27", "SAVEPOINT gxupdate;INSERT INTO gam.CountryLng(CountryId, CountryLngId, CountryNameLng) VALUES(:CountryId, :CountryLngId, :CountryNameLng);RELEASE SAVEPOINT gxupdate", GxErrorMask.GX_ROLLBACKSAVEPOINT | GxErrorMask.GX_MASKLOOPLOCK,cmdBufferP00DJ27)
               ,new CursorDef("P00DJ28", "SAVEPOINT gxupdate;UPDATE gam.Country SET CountryName=:CountryName, Country_iso_3=:Country_iso_3  WHERE CountryId = :CountryId;RELEASE SAVEPOINT gxupdate", GxErrorMask.GX_NOMASK | GxErrorMask.GX_ROLLBACKSAVEPOINT | GxErrorMask.GX_MASKLOOPLOCK,cmdBufferP00DJ28)
               ,new CursorDef("P00DJ29", "SELECT RepId, CountryId FROM gam.RepositoryCountry WHERE (RepId = :AV100RepId) AND (CountryId = ( :AV109Rep_5Countryid)) ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,cmdBufferP00DJ29,100, 0,false, false )
               ,new CursorDef("P00DJ30", "SELECT UserGUID, UserPhoto_GXI, UserNameSpace, UserName, UserAutTypeName, UserEMail, UserExtId, UserFirstName, UserLastName, UserBirthday, UserGender, UserURLImage, UserURLProf, UserPhone, UserAddress, UserAddress2, UserCity, UserState, CountryId, UserPostCode, UserLng, UserTimeZone, UserNotRcvInf, UserPhoto FROM gam.\"User\" WHERE UserGUID = ( :AV140User__Userguid)  FOR UPDATE OF \"User\"", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,cmdBufferP00DJ30,1, 0,true, false )
               ,new CursorDef("P00DJ31", "SAVEPOINT gxupdate;UPDATE gam.\"User\" SET UserName=:UserName, UserAutTypeName=:UserAutTypeName, UserEMail=:UserEMail, UserExtId=:UserExtId, UserFirstName=:UserFirstName, UserLastName=:UserLastName, UserBirthday=:UserBirthday, UserGender=:UserGender, UserPhoto=:UserPhoto, UserURLImage=:UserURLImage, UserURLProf=:UserURLProf, UserPhone=:UserPhone, UserAddress=:UserAddress, UserAddress2=:UserAddress2, UserCity=:UserCity, UserState=:UserState, CountryId=:CountryId, UserPostCode=:UserPostCode, UserLng=:UserLng, UserTimeZone=:UserTimeZone, UserNotRcvInf=:UserNotRcvInf, UserPhoto_GXI=:UserPhoto_GXI  WHERE UserGUID = :UserGUID;RELEASE SAVEPOINT gxupdate", GxErrorMask.GX_NOMASK | GxErrorMask.GX_ROLLBACKSAVEPOINT | GxErrorMask.GX_MASKLOOPLOCK,cmdBufferP00DJ31)
               ,new CursorDef("P00DJ32", "SELECT RepId, QstUserId, QstUserName, QstUserDsc FROM gam.RepQuestionUser WHERE (RepId = :AV100RepId) AND (QstUserId = :AV113Rep_6Qstuserid)  FOR UPDATE OF RepQuestionUser", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,cmdBufferP00DJ32,1, 0,true, false )
               ,new CursorDef("P00DJ33", "SAVEPOINT gxupdate;INSERT INTO gam.RepQuestionUserLng(RepId, QstUserId, QstUserLngId, QstUserNameLng, QstUserDscLng) VALUES(:RepId, :QstUserId, :QstUserLngId, :QstUserNameLng, :QstUserDscLng);RELEASE SAVEPOINT gxupdate", GxErrorMask.GX_ROLLBACKSAVEPOINT | GxErrorMask.GX_MASKLOOPLOCK,cmdBufferP00DJ33)
               ,new CursorDef("P00DJ34", "SAVEPOINT gxupdate;UPDATE gam.RepQuestionUser SET QstUserName=:QstUserName, QstUserDsc=:QstUserDsc  WHERE RepId = :RepId AND QstUserId = :QstUserId;RELEASE SAVEPOINT gxupdate", GxErrorMask.GX_NOMASK | GxErrorMask.GX_ROLLBACKSAVEPOINT | GxErrorMask.GX_MASKLOOPLOCK,cmdBufferP00DJ34)
               ,new CursorDef("P00DJ35", "SELECT SecPolId, SecPolMinLenPwd, RepId FROM gam.SecurityPolicy WHERE SecPolId = :AV152Use_7Userrepsecpolid ORDER BY RepId, SecPolId ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,cmdBufferP00DJ35,100, 2,false, false )
               ,new CursorDef("P00DJ36", "SELECT RoleId, RoleDsc, RepId FROM gam.Role WHERE RoleId = :AV152Use_8Userrepmainroleid ORDER BY RepId, RoleId ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,cmdBufferP00DJ36,100, 1,false, false )
               ,new CursorDef("P00DJ37", "SELECT UserGUID, RepId, UserRepSecPolId, UserRepMainRoleId, UserRepQstUserId, UserRepRecPwdAns FROM gam.UserRepository WHERE (UserGUID = ( :AV152UserRepository__Userguid)) AND (RepId = :AV100RepId)  FOR UPDATE OF UserRepository", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,cmdBufferP00DJ37,1, 0,true, false )
               ,new CursorDef("P00DJ38", "SAVEPOINT gxupdate;UPDATE gam.UserRepository SET UserRepSecPolId=:UserRepSecPolId, UserRepMainRoleId=:UserRepMainRoleId, UserRepQstUserId=:UserRepQstUserId, UserRepRecPwdAns=:UserRepRecPwdAns  WHERE UserGUID = :UserGUID AND RepId = :RepId;RELEASE SAVEPOINT gxupdate", GxErrorMask.GX_NOMASK | GxErrorMask.GX_ROLLBACKSAVEPOINT | GxErrorMask.GX_MASKLOOPLOCK,cmdBufferP00DJ38)
               ,new CursorDef("P00DJ39", "SELECT RepId, RoleMemRoleParent, RoleMemRoleChild FROM gam.RoleMemRole WHERE (RepId = :AV100RepId) AND (RoleMemRoleParent = :AV120Rol_9Rolememroleparent) AND (RoleMemRoleChild = :AV120Rol_10Rolememrolechild) ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,cmdBufferP00DJ39,100, 1,false, false )
               ,new CursorDef("P00DJ40", "SELECT RepId, UserGUID, UserMemRoleRoleId, UserMemRoleCreUser FROM gam.UserMemRole WHERE (RepId = :AV100RepId) AND (UserGUID = ( :AV151UserMemRole__Userguid)) AND (UserMemRoleRoleId = :AV151Use_11Usermemroleroleid) ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,cmdBufferP00DJ40,100, 0,false, false )
               ,new CursorDef("P00DJ41", "SELECT RepId, AppGUID, AppId, AppVer, AppName, AppDsc, AppCurEnvId, AppComName, AppCopyright, AppParAppId, AppBaseAppId, AppRetMnuOptWithoutPrm, AppAccessReqPrm, AppOrder, AppIsBaseApplication, AppCliUserGUID, AppCliSecret, AppCliImageURL, AppCliSiteURL, AppCliSiteDomain, AppCliRevoked, AppCliAllowRemoteAuth, AppCliAllowGetUserRoles, AppCliAllowGetUserAdditionalDa, AppCliLocalLoginURL, AppCliAccessUniqueByUser, AppCliAutoRegAnomymousUser, AppCliEncKey, AppCliDefPrmGUID, AppType, AppTypeId FROM gam.Application WHERE (RepId = :AV100RepId) AND (AppGUID = ( :AV130TmpApplication__Appguid))  FOR UPDATE OF Application", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,cmdBufferP00DJ41,1, 2,true, false )
               ,new CursorDef("P00DJ42", "SAVEPOINT gxupdate;INSERT INTO gam.ApplicationLng(RepId, AppId, AppLngId, AppNameLng, AppDscLng) VALUES(:RepId, :AppId, :AppLngId, :AppNameLng, :AppDscLng);RELEASE SAVEPOINT gxupdate", GxErrorMask.GX_ROLLBACKSAVEPOINT | GxErrorMask.GX_MASKLOOPLOCK,cmdBufferP00DJ42)
               ,new CursorDef("P00DJ43", "UPDATE gam.ApplicationLng SET AppDscLng=:AppDscLng  WHERE (RepId = :RepId and AppId = :AppId and AppLngId = ( :AV18AppLng__Applngid)) AND (AppNameLng = ( :AV18AppLng__Appnamelng))", GxErrorMask.GX_NOMASK | GxErrorMask.GX_ROLLBACKSAVEPOINT | GxErrorMask.GX_MASKLOOPLOCK,cmdBufferP00DJ43)
               ,new CursorDef("P00DJ44", "SAVEPOINT gxupdate;INSERT INTO gam.ApplicationProp(RepId, AppId, AppPropId, AppPropToken, AppPropValue) VALUES(:RepId, :AppId, :AppPropId, :AppPropToken, :AppPropValue);RELEASE SAVEPOINT gxupdate", GxErrorMask.GX_ROLLBACKSAVEPOINT | GxErrorMask.GX_MASKLOOPLOCK,cmdBufferP00DJ44)
               ,new CursorDef("P00DJ45", "UPDATE gam.ApplicationProp SET AppPropValue=:AppPropValue  WHERE RepId = :RepId and AppId = :AppId and AppPropId = ( :AV34AppProp__Apppropid) and AppPropToken = ( :AV34AppProp__Appproptoken)", GxErrorMask.GX_NOMASK | GxErrorMask.GX_ROLLBACKSAVEPOINT | GxErrorMask.GX_MASKLOOPLOCK,cmdBufferP00DJ45)
               ,new CursorDef("P00DJ46", "SAVEPOINT gxupdate;UPDATE gam.Application SET AppVer=:AppVer, AppName=:AppName, AppDsc=:AppDsc, AppCurEnvId=:AppCurEnvId, AppComName=:AppComName, AppCopyright=:AppCopyright, AppParAppId=:AppParAppId, AppBaseAppId=:AppBaseAppId, AppRetMnuOptWithoutPrm=:AppRetMnuOptWithoutPrm, AppAccessReqPrm=:AppAccessReqPrm, AppOrder=:AppOrder, AppIsBaseApplication=:AppIsBaseApplication, AppCliUserGUID=:AppCliUserGUID, AppCliSecret=:AppCliSecret, AppCliImageURL=:AppCliImageURL, AppCliSiteURL=:AppCliSiteURL, AppCliSiteDomain=:AppCliSiteDomain, AppCliRevoked=:AppCliRevoked, AppCliAllowRemoteAuth=:AppCliAllowRemoteAuth, AppCliAllowGetUserRoles=:AppCliAllowGetUserRoles, AppCliAllowGetUserAdditionalDa=:AppCliAllowGetUserAdditionalDa, AppCliLocalLoginURL=:AppCliLocalLoginURL, AppCliAccessUniqueByUser=:AppCliAccessUniqueByUser, AppCliAutoRegAnomymousUser=:AppCliAutoRegAnomymousUser, AppCliEncKey=:AppCliEncKey, AppCliDefPrmGUID=:AppCliDefPrmGUID, AppType=:AppType, AppTypeId=:AppTypeId  WHERE RepId = :RepId AND AppId = :AppId;RELEASE SAVEPOINT gxupdate", GxErrorMask.GX_NOMASK | GxErrorMask.GX_ROLLBACKSAVEPOINT | GxErrorMask.GX_MASKLOOPLOCK,cmdBufferP00DJ46)
               ,new CursorDef("P00DJ47", "SELECT T1.RepId, T1.AppId, T1.AppEnvGUID, T1.AppEnvId, T2.AppGUID, T1.AppEnvSrvHost, T1.AppEnvSrvPort, T1.AppEnvSrvVirDir, T1.AppEnvSrvHttps, T1.AppEnvSrvPgmPac, T1.AppEnvSrvPgmExt, T1.AppEnvName, T1.AppEnvOrder FROM (gam.AppEnvironment T1 INNER JOIN gam.Application T2 ON T2.RepId = T1.RepId AND T2.AppId = T1.AppId) WHERE (T1.RepId = :AV10AppEnvironment__Repid) AND (T1.AppId = :AV10AppEnvironment__Appid) AND (T1.AppEnvGUID = ( :AV10AppE_12Appenvguid))  FOR UPDATE OF T1, T1", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,cmdBufferP00DJ47,1, 0,true, false )
               ,new CursorDef("P00DJ48", "SAVEPOINT gxupdate;INSERT INTO gam.AppEnvironmentLng(RepId, AppId, AppEnvId, AppEnvLngId, AppEnvNameLng, AppEnvDscLng) VALUES(:RepId, :AppId, :AppEnvId, :AppEnvLngId, :AppEnvNameLng, :AppEnvDscLng);RELEASE SAVEPOINT gxupdate", GxErrorMask.GX_ROLLBACKSAVEPOINT | GxErrorMask.GX_MASKLOOPLOCK,cmdBufferP00DJ48)
               ,new CursorDef("P00DJ49", "SAVEPOINT gxupdate;UPDATE gam.AppEnvironment SET AppEnvSrvHost=:AppEnvSrvHost, AppEnvSrvPort=:AppEnvSrvPort, AppEnvSrvVirDir=:AppEnvSrvVirDir, AppEnvSrvHttps=:AppEnvSrvHttps, AppEnvSrvPgmPac=:AppEnvSrvPgmPac, AppEnvSrvPgmExt=:AppEnvSrvPgmExt, AppEnvName=:AppEnvName, AppEnvOrder=:AppEnvOrder  WHERE RepId = :RepId AND AppId = :AppId AND AppEnvId = :AppEnvId;RELEASE SAVEPOINT gxupdate", GxErrorMask.GX_NOMASK | GxErrorMask.GX_ROLLBACKSAVEPOINT | GxErrorMask.GX_MASKLOOPLOCK,cmdBufferP00DJ49)
               ,new CursorDef("P00DJ50", "SELECT T1.RepId, T1.AppId, T1.AppPrmTokenTypeGUID, T2.AppGUID, T1.AppPrmTokenTypeName, T1.AppPrmTokenTypeDsc FROM (gam.AppPrmTokenType T1 INNER JOIN gam.Application T2 ON T2.RepId = T1.RepId AND T2.AppId = T1.AppId) WHERE (T1.RepId = :AV100RepId) AND (T1.AppId = :AV31AppPrmTokenType__Appid) AND (T1.AppPrmTokenTypeGUID = ( :AV31AppP_13Appprmtokentypegui))  FOR UPDATE OF T1, T1", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,cmdBufferP00DJ50,1, 0,true, false )
               ,new CursorDef("P00DJ51", "SAVEPOINT gxupdate;INSERT INTO gam.AppPrmTokenTypeLng(RepId, AppId, AppPrmTokenTypeGUID, AppPrmTokenTypeLngId, AppPrmTokenTypeNameLng, AppPrmTokenTypeDscLng) VALUES(:RepId, :AppId, :AppPrmTokenTypeGUID, :AppPrmTokenTypeLngId, :AppPrmTokenTypeNameLng, :AppPrmTokenTypeDscLng);RELEASE SAVEPOINT gxupdate", GxErrorMask.GX_ROLLBACKSAVEPOINT | GxErrorMask.GX_MASKLOOPLOCK,cmdBufferP00DJ51)
               ,new CursorDef("P00DJ52", "SAVEPOINT gxupdate;INSERT INTO gam.AppPrmTokenTypeEle(RepId, AppId, AppPrmTokenTypeGUID, AppPrmTokenEleName, AppPrmTokenEleDsc, AppPrmTokenEleWSHost, AppPrmTokenELWSName, AppPrmTokenEleOrder) VALUES(:RepId, :AppId, :AppPrmTokenTypeGUID, :AppPrmTokenEleName, :AppPrmTokenEleDsc, :AppPrmTokenEleWSHost, :AppPrmTokenELWSName, :AppPrmTokenEleOrder);RELEASE SAVEPOINT gxupdate", GxErrorMask.GX_ROLLBACKSAVEPOINT | GxErrorMask.GX_MASKLOOPLOCK,cmdBufferP00DJ52)
               ,new CursorDef("P00DJ53", "SAVEPOINT gxupdate;UPDATE gam.AppPrmTokenType SET AppPrmTokenTypeName=:AppPrmTokenTypeName, AppPrmTokenTypeDsc=:AppPrmTokenTypeDsc  WHERE RepId = :RepId AND AppId = :AppId AND AppPrmTokenTypeGUID = :AppPrmTokenTypeGUID;RELEASE SAVEPOINT gxupdate", GxErrorMask.GX_NOMASK | GxErrorMask.GX_ROLLBACKSAVEPOINT | GxErrorMask.GX_MASKLOOPLOCK,cmdBufferP00DJ53)
               ,new CursorDef("P00DJ54", "SELECT T1.RepId, T1.AppId, T1.AppPrmGUID, T1.AppPrmName, T2.AppGUID, T1.AppPrmIsGXAuto, T1.AppPrmPgmName, T1.AppPrmDsc, T1.AppPrmCurEnvId, T1.AppPrmPgmPar, T1.AppPrmDefType, T1.AppPrmTokenTypeGUID FROM (gam.AppPermission T1 INNER JOIN gam.Application T2 ON T2.RepId = T1.RepId AND T2.AppId = T1.AppId) WHERE (T1.AppPrmGUID = ( :AV27AppPermission__Appprmguid) or T1.AppPrmName = ( :AV27AppPermission__Appprmname)) AND (T1.RepId = :AV100RepId) AND (T1.AppId = :AV27AppPermission__Appid)  FOR UPDATE OF T1, T1", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,cmdBufferP00DJ54,1, 0,true, false )
               ,new CursorDef("P00DJ55", "SAVEPOINT gxupdate;UPDATE gam.AppPermission SET AppPrmName=:AppPrmName, AppPrmPgmName=:AppPrmPgmName, AppPrmDsc=:AppPrmDsc, AppPrmCurEnvId=:AppPrmCurEnvId, AppPrmPgmPar=:AppPrmPgmPar, AppPrmDefType=:AppPrmDefType, AppPrmTokenTypeGUID=:AppPrmTokenTypeGUID  WHERE RepId = :RepId AND AppId = :AppId AND AppPrmGUID = :AppPrmGUID;RELEASE SAVEPOINT gxupdate", GxErrorMask.GX_NOMASK | GxErrorMask.GX_ROLLBACKSAVEPOINT | GxErrorMask.GX_MASKLOOPLOCK,cmdBufferP00DJ55)
               ,new CursorDef("P00DJ56", "SAVEPOINT gxupdate;UPDATE gam.AppPermission SET AppPrmName=:AppPrmName, AppPrmPgmName=:AppPrmPgmName, AppPrmDsc=:AppPrmDsc, AppPrmCurEnvId=:AppPrmCurEnvId, AppPrmPgmPar=:AppPrmPgmPar, AppPrmDefType=:AppPrmDefType, AppPrmTokenTypeGUID=:AppPrmTokenTypeGUID  WHERE RepId = :RepId AND AppId = :AppId AND AppPrmGUID = :AppPrmGUID;RELEASE SAVEPOINT gxupdate", GxErrorMask.GX_NOMASK | GxErrorMask.GX_ROLLBACKSAVEPOINT | GxErrorMask.GX_MASKLOOPLOCK,cmdBufferP00DJ56)
               ,new CursorDef("P00DJ57", "SAVEPOINT gxupdate;INSERT INTO gam.AppPermissionLng(RepId, AppId, AppPrmGUID, AppPrmLngId, AppPrmDscLng, AppPrmNameLng) VALUES(:RepId, :AppId, :AppPrmGUID, :AppPrmLngId, :AppPrmDscLng, :AppPrmNameLng);RELEASE SAVEPOINT gxupdate", GxErrorMask.GX_ROLLBACKSAVEPOINT | GxErrorMask.GX_MASKLOOPLOCK,cmdBufferP00DJ57)
               ,new CursorDef("P00DJ58", "SAVEPOINT gxupdate;INSERT INTO gam.AppPermissionProp(RepId, AppId, AppPrmGUID, AppPrmPropId, AppPrmPropToken, AppPrmPropValue, AppPrmPropCreDate, AppPrmPropCreUser, AppPrmPropUpdDate, AppPrmPropUpdUser) VALUES(:RepId, :AppId, :AppPrmGUID, :AppPrmPropId, :AppPrmPropToken, :AppPrmPropValue, :AppPrmPropCreDate, :AppPrmPropCreUser, :AppPrmPropUpdDate, :AppPrmPropUpdUser);RELEASE SAVEPOINT gxupdate", GxErrorMask.GX_ROLLBACKSAVEPOINT | GxErrorMask.GX_MASKLOOPLOCK,cmdBufferP00DJ58)
               ,new CursorDef("P00DJ59", "SAVEPOINT gxupdate;UPDATE gam.AppPermission SET AppPrmName=:AppPrmName, AppPrmPgmName=:AppPrmPgmName, AppPrmDsc=:AppPrmDsc, AppPrmCurEnvId=:AppPrmCurEnvId, AppPrmPgmPar=:AppPrmPgmPar, AppPrmDefType=:AppPrmDefType, AppPrmTokenTypeGUID=:AppPrmTokenTypeGUID  WHERE RepId = :RepId AND AppId = :AppId AND AppPrmGUID = :AppPrmGUID;RELEASE SAVEPOINT gxupdate", GxErrorMask.GX_NOMASK | GxErrorMask.GX_ROLLBACKSAVEPOINT | GxErrorMask.GX_MASKLOOPLOCK,cmdBufferP00DJ59)
               ,new CursorDef("P00DJ60", "SELECT RepId, AppId, AppPrmMemPrmParent, AppPrmMemPrmChild FROM gam.AppPrmMemPrm WHERE (RepId = :AV100RepId) AND (AppId = :AV29AppPrmMemPrm__Appid) AND (AppPrmMemPrmParent = ( :AV29AppP_14Appprmmemprmparent)) AND (AppPrmMemPrmChild = ( :AV29AppP_15Appprmmemprmchild)) ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,cmdBufferP00DJ60,100, 0,false, false )
               ,new CursorDef("P00DJ61", "SELECT T1.RepId, T1.AppId, T1.AppMnuGUID, T1.AppMnuId, T2.AppGUID, T1.AppMnuName, T1.AppMnuDsc, T1.AppMnuSerOpt FROM (gam.AppMenu T1 INNER JOIN gam.Application T2 ON T2.RepId = T1.RepId AND T2.AppId = T1.AppId) WHERE (T1.RepId = :AV100RepId) AND (T1.AppId = :AV19AppMenu__Appid) AND (T1.AppMnuGUID = ( :AV19AppMenu__Appmnuguid))  FOR UPDATE OF T1, T1", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,cmdBufferP00DJ61,1, 0,true, false )
               ,new CursorDef("P00DJ62", "SAVEPOINT gxupdate;INSERT INTO gam.AppMenuLng(RepId, AppId, AppMnuId, AppMnuLngId, AppMnuNameLng, AppMnuDscLng) VALUES(:RepId, :AppId, :AppMnuId, :AppMnuLngId, :AppMnuNameLng, :AppMnuDscLng);RELEASE SAVEPOINT gxupdate", GxErrorMask.GX_ROLLBACKSAVEPOINT | GxErrorMask.GX_MASKLOOPLOCK,cmdBufferP00DJ62)
               ,new CursorDef("P00DJ63", "SAVEPOINT gxupdate;INSERT INTO gam.AppMenuProp(RepId, AppId, AppMnuId, AppMnuPropId, AppMnuPropToken, APPMnuPropValue) VALUES(:RepId, :AppId, :AppMnuId, :AppMnuPropId, :AppMnuPropToken, :APPMnuPropValue);RELEASE SAVEPOINT gxupdate", GxErrorMask.GX_ROLLBACKSAVEPOINT | GxErrorMask.GX_MASKLOOPLOCK,cmdBufferP00DJ63)
               ,new CursorDef("P00DJ64", "SAVEPOINT gxupdate;UPDATE gam.AppMenu SET AppMnuName=:AppMnuName, AppMnuDsc=:AppMnuDsc, AppMnuSerOpt=:AppMnuSerOpt  WHERE RepId = :RepId AND AppId = :AppId AND AppMnuId = :AppMnuId;RELEASE SAVEPOINT gxupdate", GxErrorMask.GX_NOMASK | GxErrorMask.GX_ROLLBACKSAVEPOINT | GxErrorMask.GX_MASKLOOPLOCK,cmdBufferP00DJ64)
               ,new CursorDef("P00DJ65", "SELECT AppPropToken, AppPropId, RepId, AppPropValue, AppId FROM gam.ApplicationProp WHERE (RepId = :AV100RepId) AND (AppPropId = ( 'MainMenuId')) AND (AppPropToken = ( '*')) ORDER BY RepId  FOR UPDATE OF ApplicationProp", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,cmdBufferP00DJ65,1, 2,true, false )
               ,new CursorDef("P00DJ66", "SAVEPOINT gxupdate;UPDATE gam.ApplicationProp SET AppPropValue=:AppPropValue  WHERE RepId = :RepId AND AppId = :AppId AND AppPropId = :AppPropId AND AppPropToken = :AppPropToken;RELEASE SAVEPOINT gxupdate", GxErrorMask.GX_NOMASK | GxErrorMask.GX_ROLLBACKSAVEPOINT | GxErrorMask.GX_MASKLOOPLOCK,cmdBufferP00DJ66)
               ,new CursorDef("P00DJ67", "SELECT AppMnuOptId, AppMnuId, AppId, RepId, AppMnuOptGUID, AppMnuOptName, AppMnuOptDsc, AppMnuOptType, AppMnuOptRelAppId, AppMnuOptRelMnuId, AppMnuOptRelPrmGUID, AppMnuOptRelPrmPar, AppMnuOptOrder FROM gam.AppMenuOption WHERE (RepId = :AV100RepId and AppId = :AV21AppMenuOption__Appid and AppMnuId = :AV21AppMenuOption__Appmnuid) AND (AppMnuOptGUID = ( :AV21AppM_16Appmnuoptguid)) ORDER BY RepId, AppId, AppMnuId  FOR UPDATE OF AppMenuOption", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,cmdBufferP00DJ67,1, 0,true, true )
               ,new CursorDef("P00DJ68", "SAVEPOINT gxupdate;INSERT INTO gam.AppMenuOptionLng(RepId, AppId, AppMnuId, AppMnuOptId, AppMnuOptLngId, AppMnuOptNameLng, AppMnuOptDscLng) VALUES(:RepId, :AppId, :AppMnuId, :AppMnuOptId, :AppMnuOptLngId, :AppMnuOptNameLng, :AppMnuOptDscLng);RELEASE SAVEPOINT gxupdate", GxErrorMask.GX_ROLLBACKSAVEPOINT | GxErrorMask.GX_MASKLOOPLOCK,cmdBufferP00DJ68)
               ,new CursorDef("P00DJ69", "SAVEPOINT gxupdate;INSERT INTO gam.AppMenuOptionProp(RepId, AppId, AppMnuId, AppMnuOptId, AppMnuOptPropId, AppMnuOptPropToken, AppMnuOptPropValue) VALUES(:RepId, :AppId, :AppMnuId, :AppMnuOptId, :AppMnuOptPropId, :AppMnuOptPropToken, :AppMnuOptPropValue);RELEASE SAVEPOINT gxupdate", GxErrorMask.GX_ROLLBACKSAVEPOINT | GxErrorMask.GX_MASKLOOPLOCK,cmdBufferP00DJ69)
               ,new CursorDef("P00DJ70", "SAVEPOINT gxupdate;UPDATE gam.AppMenuOption SET AppMnuOptName=:AppMnuOptName, AppMnuOptDsc=:AppMnuOptDsc, AppMnuOptType=:AppMnuOptType, AppMnuOptRelAppId=:AppMnuOptRelAppId, AppMnuOptRelMnuId=:AppMnuOptRelMnuId, AppMnuOptRelPrmGUID=:AppMnuOptRelPrmGUID, AppMnuOptRelPrmPar=:AppMnuOptRelPrmPar, AppMnuOptOrder=:AppMnuOptOrder  WHERE RepId = :RepId AND AppId = :AppId AND AppMnuId = :AppMnuId AND AppMnuOptId = :AppMnuOptId;RELEASE SAVEPOINT gxupdate", GxErrorMask.GX_NOMASK | GxErrorMask.GX_ROLLBACKSAVEPOINT | GxErrorMask.GX_MASKLOOPLOCK,cmdBufferP00DJ70)
               ,new CursorDef("P00DJ71", "SAVEPOINT gxupdate;UPDATE gam.AppMenuOption SET AppMnuOptName=:AppMnuOptName, AppMnuOptDsc=:AppMnuOptDsc, AppMnuOptType=:AppMnuOptType, AppMnuOptRelAppId=:AppMnuOptRelAppId, AppMnuOptRelMnuId=:AppMnuOptRelMnuId, AppMnuOptRelPrmGUID=:AppMnuOptRelPrmGUID, AppMnuOptRelPrmPar=:AppMnuOptRelPrmPar, AppMnuOptOrder=:AppMnuOptOrder  WHERE RepId = :RepId AND AppId = :AppId AND AppMnuId = :AppMnuId AND AppMnuOptId = :AppMnuOptId;RELEASE SAVEPOINT gxupdate", GxErrorMask.GX_NOMASK | GxErrorMask.GX_ROLLBACKSAVEPOINT | GxErrorMask.GX_MASKLOOPLOCK,cmdBufferP00DJ71)
               ,new CursorDef("P00DJ72", "SELECT T1.RepId, T1.AppRoleAppId AS AppRoleAppId, T1.AppRoleRoleId, T2.AppGUID FROM (gam.AppRole T1 INNER JOIN gam.Application T2 ON T2.RepId = T1.RepId AND T2.AppId = T1.AppRoleAppId) WHERE (T1.RepId = :AV100RepId) AND (T1.AppRoleAppId = :AV35AppRole__Approleappid) AND (T1.AppRoleRoleId = :AV35AppRole__Approleroleid) ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,cmdBufferP00DJ72,100, 0,true, false )
               ,new CursorDef("P00DJ73", "SAVEPOINT gxupdate;INSERT INTO gam.AppRoleRest(RepId, AppRoleAppId, AppRoleRoleId, AppRoleRestToken) VALUES(:RepId, :AppRoleAppId, :AppRoleRoleId, :AppRoleRestToken);RELEASE SAVEPOINT gxupdate", GxErrorMask.GX_ROLLBACKSAVEPOINT | GxErrorMask.GX_MASKLOOPLOCK,cmdBufferP00DJ73)
               ,new CursorDef("P00DJ74", "SELECT T1.RepId, T1.UserGUID, T1.AppId, T1.AppPrmGUID, T1.UserAppPrmToken, T2.AppGUID, T1.UserAppPrmType, T1.UserAppPrmInh FROM (gam.UserAppPrm T1 INNER JOIN gam.Application T2 ON T2.RepId = T1.RepId AND T2.AppId = T1.AppId) WHERE (T1.RepId = :AV100RepId) AND (T1.UserGUID = ( :AV141UserAppPrm__Userguid)) AND (T1.AppId = :AV141UserAppPrm__Appid) AND (T1.AppPrmGUID = ( :AV141UserAppPrm__Appprmguid)) AND (T1.UserAppPrmToken = ( :AV141Use_17Userappprmtoken))  FOR UPDATE OF T1, T1", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,cmdBufferP00DJ74,1, 0,true, false )
               ,new CursorDef("P00DJ75", "SAVEPOINT gxupdate;INSERT INTO gam.UserAppPrmProp(RepId, UserGUID, AppId, AppPrmGUID, UserAppPrmToken, UserAppPrmPropId, UserAppPrmPropToken, UserAppPrmPropValue, UserAppPrmPropCreDate, UserAppPrmPropCreUser, UserAppPrmPropUpdDate, UserAppPrmPropUpdUser) VALUES(:RepId, :UserGUID, :AppId, :AppPrmGUID, :UserAppPrmToken, :UserAppPrmPropId, :UserAppPrmPropToken, :UserAppPrmPropValue, DATE '00010101', '', DATE '00010101', '');RELEASE SAVEPOINT gxupdate", GxErrorMask.GX_ROLLBACKSAVEPOINT | GxErrorMask.GX_MASKLOOPLOCK,cmdBufferP00DJ75)
               ,new CursorDef("P00DJ76", "SAVEPOINT gxupdate;UPDATE gam.UserAppPrm SET UserAppPrmType=:UserAppPrmType, UserAppPrmInh=:UserAppPrmInh  WHERE RepId = :RepId AND UserGUID = :UserGUID AND AppId = :AppId AND AppPrmGUID = :AppPrmGUID AND UserAppPrmToken = :UserAppPrmToken;RELEASE SAVEPOINT gxupdate", GxErrorMask.GX_NOMASK | GxErrorMask.GX_ROLLBACKSAVEPOINT | GxErrorMask.GX_MASKLOOPLOCK,cmdBufferP00DJ76)
               ,new CursorDef("P00DJ77", "SELECT T1.RepId, T1.AppId, T1.RoleId, T1.AppPrmGUID, T1.RoleAppPrmToken, T2.AppGUID, T1.RoleAppPrmType, T1.RoleAppPrmInh FROM (gam.RoleAppPrm T1 INNER JOIN gam.Application T2 ON T2.RepId = T1.RepId AND T2.AppId = T1.AppId) WHERE (T1.RepId = :AV100RepId) AND (T1.AppId = :AV116RoleAppPrm__Appid) AND (T1.RoleId = :AV116RoleAppPrm__Roleid) AND (T1.AppPrmGUID = ( :AV116RoleAppPrm__Appprmguid)) AND (T1.RoleAppPrmToken = ( :AV116Rol_18Roleappprmtoken))  FOR UPDATE OF T1, T1", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,cmdBufferP00DJ77,1, 0,true, false )
               ,new CursorDef("P00DJ78", "SAVEPOINT gxupdate;INSERT INTO gam.RoleAppPrmProp(RepId, RoleId, AppId, AppPrmGUID, RoleAppPrmToken, RoleAppPrmPropId, RoleAppPrmPropToken, RoleAppPrmPropValue, RoleAppPrmPropCreDate, RoleAppPrmPropCreUser, RoleAppPrmPropUpdDate, RoleAppPrmPropUpdUser) VALUES(:RepId, :RoleId, :AppId, :AppPrmGUID, :RoleAppPrmToken, :RoleAppPrmPropId, :RoleAppPrmPropToken, :RoleAppPrmPropValue, :RoleAppPrmPropCreDate, :RoleAppPrmPropCreUser, :RoleAppPrmPropUpdDate, :RoleAppPrmPropUpdUser);RELEASE SAVEPOINT gxupdate", GxErrorMask.GX_ROLLBACKSAVEPOINT | GxErrorMask.GX_MASKLOOPLOCK,cmdBufferP00DJ78)
               ,new CursorDef("P00DJ79", "SAVEPOINT gxupdate;UPDATE gam.RoleAppPrm SET RoleAppPrmType=:RoleAppPrmType, RoleAppPrmInh=:RoleAppPrmInh  WHERE RepId = :RepId AND RoleId = :RoleId AND AppId = :AppId AND AppPrmGUID = :AppPrmGUID AND RoleAppPrmToken = :RoleAppPrmToken;RELEASE SAVEPOINT gxupdate", GxErrorMask.GX_NOMASK | GxErrorMask.GX_ROLLBACKSAVEPOINT | GxErrorMask.GX_MASKLOOPLOCK,cmdBufferP00DJ79)
               ,new CursorDef("P00DJ80", "SELECT T1.RepId, T1.UserGUID, T1.UserMemAppRoleAppId AS UserMemAppRoleAppId, T1.UserMemAppRoleRoleId, T2.AppGUID FROM (gam.UserMemAppRole T1 INNER JOIN gam.Application T2 ON T2.RepId = T1.RepId AND T2.AppId = T1.UserMemAppRoleAppId) WHERE (T1.RepId = :AV100RepId) AND (T1.UserGUID = ( :AV149UserMemAppRole__Userguid)) AND (T1.UserMemAppRoleAppId = :AV149Use_19Usermemapproleappi) AND (T1.UserMemAppRoleRoleId = :AV149Use_20Usermemapprolerole) ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,cmdBufferP00DJ80,100, 0,true, false )
               ,new CursorDef("P00DJ81", "SAVEPOINT gxupdate;INSERT INTO gam.UserMemAppRoleRest(UserGUID, RepId, UserMemAppRoleAppId, UserMemAppRoleRoleId, UserMemAppRoleRestToken) VALUES(:UserGUID, :RepId, :UserMemAppRoleAppId, :UserMemAppRoleRoleId, :UserMemAppRoleRestToken);RELEASE SAVEPOINT gxupdate", GxErrorMask.GX_ROLLBACKSAVEPOINT | GxErrorMask.GX_MASKLOOPLOCK,cmdBufferP00DJ81)
               ,new CursorDef("P00DJ82", "SELECT AppId, RepId, AppGUID FROM gam.Application WHERE RepId = :AV100RepId and AppId = :AV13AppId ORDER BY RepId, AppId ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,cmdBufferP00DJ82,1, 2,false, true )
               ,new CursorDef("P00DJ83", "SELECT T1.AppId, T1.AppEnvId, T2.AppGUID, T1.RepId, T1.AppEnvName, T1.AppEnvSrvHost, T1.AppEnvSrvPort, T1.AppEnvSrvVirDir, T1.AppEnvSrvHttps, T1.AppEnvSrvPgmPac, T1.AppEnvSrvPgmExt, T1.AppEnvOrder FROM (gam.AppEnvironment T1 INNER JOIN gam.Application T2 ON T2.RepId = T1.RepId AND T2.AppId = T1.AppId) WHERE (T1.RepId = 1) AND (T2.AppGUID = ( '8d9934db-05db-4d64-adba-5e0466c3a56f')) AND (T1.AppEnvId = :AV228DefaultEnvId) ORDER BY T1.RepId  FOR UPDATE OF T1, T1", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,cmdBufferP00DJ83,1, 0,true, false )
               ,new CursorDef("P00DJ84", "SAVEPOINT gxupdate;UPDATE gam.AppEnvironment SET AppEnvName=:AppEnvName, AppEnvSrvHost=:AppEnvSrvHost, AppEnvSrvPort=:AppEnvSrvPort, AppEnvSrvVirDir=:AppEnvSrvVirDir, AppEnvSrvHttps=:AppEnvSrvHttps, AppEnvSrvPgmPac=:AppEnvSrvPgmPac, AppEnvSrvPgmExt=:AppEnvSrvPgmExt, AppEnvOrder=:AppEnvOrder  WHERE RepId = :RepId AND AppId = :AppId AND AppEnvId = :AppEnvId;RELEASE SAVEPOINT gxupdate", GxErrorMask.GX_NOMASK | GxErrorMask.GX_ROLLBACKSAVEPOINT | GxErrorMask.GX_MASKLOOPLOCK,cmdBufferP00DJ84)
               ,new CursorDef("P00DJ85", "SAVEPOINT gxupdate;INSERT INTO gam.AppEnvironment(RepId, AppId, AppEnvId, AppEnvGUID, AppEnvSrvHost, AppEnvSrvPort, AppEnvSrvVirDir, AppEnvSrvHttps, AppEnvSrvPgmPac, AppEnvSrvPgmExt, AppEnvOrder, AppEnvName, AppEnvUpdDate, AppEnvCreDate, AppEnvCreUser, AppEnvUpdUser) VALUES(:RepId, :AppId, :AppEnvId, :AppEnvGUID, :AppEnvSrvHost, :AppEnvSrvPort, :AppEnvSrvVirDir, :AppEnvSrvHttps, :AppEnvSrvPgmPac, :AppEnvSrvPgmExt, :AppEnvOrder, :AppEnvName, :AppEnvUpdDate, DATE '00010101', '', '');RELEASE SAVEPOINT gxupdate", GxErrorMask.GX_ROLLBACKSAVEPOINT | GxErrorMask.GX_MASKLOOPLOCK,cmdBufferP00DJ85)
               ,new CursorDef("P00DJ86", "UPDATE gam.Application SET AppCurEnvId=:AppCurEnvId  WHERE RepId = 1 and AppGUID = ( '8d9934db-05db-4d64-adba-5e0466c3a56f')", GxErrorMask.GX_NOMASK | GxErrorMask.GX_ROLLBACKSAVEPOINT | GxErrorMask.GX_MASKLOOPLOCK,cmdBufferP00DJ86)
               ,new CursorDef("P00DJ87", "SELECT T1.AppId, T1.AppCurEnvId AS AppCurEnvId, T1.AppGUID, T1.RepId, T2.AppEnvSrvHost, T2.AppEnvSrvPort, T2.AppEnvSrvVirDir, T2.AppEnvSrvHttps, T2.AppEnvSrvPgmPac, T2.AppEnvSrvPgmExt FROM (gam.Application T1 LEFT JOIN gam.AppEnvironment T2 ON T2.RepId = T1.RepId AND T2.AppId = T1.AppId AND T2.AppEnvId = T1.AppCurEnvId) WHERE T1.RepId = :AV100RepId and T1.AppGUID = ( '8d9934db-05db-4d64-adba-5e0466c3a56f') ORDER BY T1.RepId, T1.AppGUID ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,cmdBufferP00DJ87,1, 0,false, true )
               ,new CursorDef("P00DJ88", "SELECT T1.AppCurEnvId AS AppCurEnvId, T1.RepId, T2.AppEnvSrvHost, T2.AppEnvSrvPort, T2.AppEnvSrvVirDir, T2.AppEnvSrvHttps, T2.AppEnvSrvPgmPac, T2.AppEnvSrvPgmExt, T1.AppId FROM (gam.Application T1 LEFT JOIN gam.AppEnvironment T2 ON T2.RepId = T1.RepId AND T2.AppId = T1.AppId AND T2.AppEnvId = T1.AppCurEnvId) WHERE T1.RepId = :AV100RepId ORDER BY T1.RepId, T1.AppId ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,cmdBufferP00DJ88,1, 0,false, true )
               ,new CursorDef("P00DJ89", "SELECT UserName, UserAutTypeName, UserNameSpace, UserGUID FROM gam.\"User\" WHERE UserNameSpace = ( :AV140User__Usernamespace) and UserAutTypeName = ( :AV140User__Userauttypename) and UserName = ( :AV140User__Username) ORDER BY UserNameSpace, UserAutTypeName, UserName ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,cmdBufferP00DJ89,100, 0,true, false )
               ,new CursorDef("P00DJ90", "SELECT UserEMail, UserAutTypeName, UserNameSpace, UserGUID FROM gam.\"User\" WHERE UserNameSpace = ( :AV140User__Usernamespace) and UserAutTypeName = ( :AV140User__Userauttypename) and UserEMail = ( :AV140User__Useremail) ORDER BY UserNameSpace, UserAutTypeName, UserEMail ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,cmdBufferP00DJ90,100, 0,true, false )
               ,new CursorDef("P00DJ91", "SELECT UserName, UserAutTypeName, UserNameSpace, UserGUID FROM gam.\"User\" WHERE UserNameSpace = ( :AV140User__Usernamespace) and UserAutTypeName = ( :AV140User__Userauttypename) and UserName = ( :AV140User__Username) ORDER BY UserNameSpace, UserAutTypeName, UserName ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,cmdBufferP00DJ91,100, 0,false, false )
               ,new CursorDef("P00DJ92", "SELECT UserAttId, UserGUID, UserAttIsMV, UserAttVal FROM gam.UserAtt WHERE UserGUID = ( :AV140User__Userguid) and UserAttId = ( :AV143UserAttr__Userattid) ORDER BY UserGUID, UserAttId  FOR UPDATE OF UserAtt", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,cmdBufferP00DJ92,1, 0,true, true )
               ,new CursorDef("P00DJ93", "UPDATE gam.UserAttMultiValue SET UserAttMVVal=:UserAttMVVal  WHERE UserGUID = ( :AV140User__Userguid) and UserAttId = ( :AV143UserAttr__Userattid) and UserAttMVId = ( :AV144Use_21Userattmvid)", GxErrorMask.GX_NOMASK | GxErrorMask.GX_ROLLBACKSAVEPOINT | GxErrorMask.GX_MASKLOOPLOCK,cmdBufferP00DJ93)
               ,new CursorDef("P00DJ94", "SAVEPOINT gxupdate;INSERT INTO gam.UserAttMultiValue(UserGUID, UserAttId, UserAttMVId, UserAttMVVal) VALUES(:UserGUID, :UserAttId, :UserAttMVId, :UserAttMVVal);RELEASE SAVEPOINT gxupdate", GxErrorMask.GX_ROLLBACKSAVEPOINT | GxErrorMask.GX_MASKLOOPLOCK,cmdBufferP00DJ94)
               ,new CursorDef("P00DJ95", "SAVEPOINT gxupdate;UPDATE gam.UserAtt SET UserAttIsMV=:UserAttIsMV, UserAttVal=:UserAttVal  WHERE UserGUID = :UserGUID AND UserAttId = :UserAttId;RELEASE SAVEPOINT gxupdate", GxErrorMask.GX_NOMASK | GxErrorMask.GX_ROLLBACKSAVEPOINT | GxErrorMask.GX_MASKLOOPLOCK,cmdBufferP00DJ95)
               ,new CursorDef("P00DJ96", "SAVEPOINT gxupdate;INSERT INTO gam.UserAtt(UserGUID, UserAttId, UserAttIsMV, UserAttVal, UserAttToken) VALUES(:UserGUID, :UserAttId, :UserAttIsMV, :UserAttVal, '');RELEASE SAVEPOINT gxupdate", GxErrorMask.GX_ROLLBACKSAVEPOINT | GxErrorMask.GX_MASKLOOPLOCK,cmdBufferP00DJ96)
               ,new CursorDef("P00DJ97", "SAVEPOINT gxupdate;INSERT INTO gam.UserAttMultiValue(UserGUID, UserAttId, UserAttMVId, UserAttMVVal) VALUES(:UserGUID, :UserAttId, :UserAttMVId, :UserAttMVVal);RELEASE SAVEPOINT gxupdate", GxErrorMask.GX_ROLLBACKSAVEPOINT | GxErrorMask.GX_MASKLOOPLOCK,cmdBufferP00DJ97)
               ,new CursorDef("P00DJ98", "SELECT RoleGUID, RepId, RoleId FROM gam.Role WHERE RepId = :AV100RepId and RoleGUID = ( :AV159AdminRoleGUID) ORDER BY RepId, RoleGUID ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,cmdBufferP00DJ98,1, 1,false, true )
               ,new CursorDef("P00DJ99", "SELECT UserMemRoleRoleId, UserGUID, RepId FROM gam.UserMemRole WHERE UserGUID = ( :AV112Rep_22Adminuserguid) and RepId = :AV100RepId and UserMemRoleRoleId = :AV162AdminRoleId ORDER BY UserGUID, RepId, UserMemRoleRoleId ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,cmdBufferP00DJ99,1, 0,true, true )
               ,new CursorDef("P00DJ100", "UPDATE gam.UserRepository SET UserRepMainRoleId=:UserRepMainRoleId  WHERE UserGUID = ( :AV112Rep_22Adminuserguid) and RepId = :AV100RepId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_ROLLBACKSAVEPOINT | GxErrorMask.GX_MASKLOOPLOCK,cmdBufferP00DJ100)
               ,new CursorDef("P00DJ101", "SELECT AppPrmGUID, AppId, RepId, AppPrmName FROM gam.AppPermission WHERE (RepId = :AV27AppPermission__Repid and AppId = :AV27AppPermission__Appid) AND (AppPrmGUID <> ( :AV27AppPermission__Appprmguid)) ORDER BY RepId, AppId ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,cmdBufferP00DJ101,100, 0,false, false )
            };
         }
      }
   }
}
