/*
 * Gives the WorkerLanguage table name and its seven column names, both raw and quoted through
 * SchemaBase.QuoteField. Every column has a property returning the plain name and a pair of Get
 * methods. The overload taking needPrefix forwards the flag to QuoteField, and the parameterless
 * overload forwards true. Constructors pass the alias and provider to SchemaBase, with a null
 * provider and, when no alias is given, an empty string.
 */
using System;
using Gentle.Framework;
using Lorledex.Framework;

namespace Lorledex.Schema
{
  [Serializable]
  public class WorkerLanguageSchema : SchemaBase 
    {
  
      public override string TableName { get { return "WorkerLanguage"; } }
    
      /// <summary>
      /// Both shorter constructors end up here.
      /// </summary>
      public WorkerLanguageSchema(string alias, IGentleProvider provider) : base(alias, provider)
      {
      }
      public WorkerLanguageSchema(string alias) : this(alias, null)
      {
      }
      public WorkerLanguageSchema() : this(String.Empty, null)
      {
      }
    
      /// <summary>
      /// Plain names that equal the TableColumn names declared on the WorkerLanguage entity.
      /// </summary>
      public string WorkerLid { get { return "WorkerLid"; } }

      public string LanguageLid { get { return "LanguageLid"; } }

      public string MasterLevelLid { get { return "MasterLevelLid"; } }

      public string CanUnderstand { get { return "CanUnderstand"; } }

      public string CanSpeak { get { return "CanSpeak"; } }

      public string CanRead { get { return "CanRead"; } }

      public string CanWrite { get { return "CanWrite"; } }

      /// <summary>
      /// Passes needPrefix unchanged to QuoteField.
      /// </summary>
      public string GetWorkerLid(bool needPrefix)
      {
        return QuoteField("WorkerLid", needPrefix);
      }
      
      /// <summary>
      /// Defaults to the prefixed form; call GetWorkerLid(false) for the unprefixed one.
      /// </summary>
      public string GetWorkerLid() 
      {
        return GetWorkerLid(true);
      }

      public string GetLanguageLid(bool needPrefix)
      {
        return QuoteField("LanguageLid", needPrefix);
      }
      
      public string GetLanguageLid() 
      {
        return GetLanguageLid(true);
      }

      public string GetMasterLevelLid(bool needPrefix)
      {
        return QuoteField("MasterLevelLid", needPrefix);
      }
      
      public string GetMasterLevelLid() 
      {
        return GetMasterLevelLid(true);
      }

      public string GetCanUnderstand(bool needPrefix)
      {
        return QuoteField("CanUnderstand", needPrefix);
      }
      
      public string GetCanUnderstand() 
      {
        return GetCanUnderstand(true);
      }

      public string GetCanSpeak(bool needPrefix)
      {
        return QuoteField("CanSpeak", needPrefix);
      }
      
      public string GetCanSpeak() 
      {
        return GetCanSpeak(true);
      }

      public string GetCanRead(bool needPrefix)
      {
        return QuoteField("CanRead", needPrefix);
      }
      
      public string GetCanRead() 
      {
        return GetCanRead(true);
      }

      public string GetCanWrite(bool needPrefix)
      {
        return QuoteField("CanWrite", needPrefix);
      }
      
      public string GetCanWrite() 
      {
        return GetCanWrite(true);
      }
  }
}
