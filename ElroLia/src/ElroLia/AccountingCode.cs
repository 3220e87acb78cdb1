/*
 * Models an accounting-code resource with an Audit history array and one details object. A new
 * instance gets a fixed resource type GUID and the local creation time. One built from
 * ResourceData reads both data classes that the base constructor stored for it, then releases
 * them. Property setters and the add/remove helpers record each change through setDirty under the
 * property name.
 */
using System;
using System.Collections;
using Alvovio.Workflow.Core.ResourceModelService;


namespace ElroLia
{
	[Serializable()]
	public class AccountingCode : BaseResource
	{
		private Audit[] _audit;
		private AccountingCodeDetails _accountingCodeDetails;
		

		public AccountingCode()
		{
			_resourceTypeGUID = new Guid("d524e2be-a80f-470e-973f-2aa2f3058c47");
			CreateDate = DateTime.Now;
		}
		
		public AccountingCode(ResourceData data)
			: base(data)
		{
		    _audit = (Audit[])ServiceHelper.PopulateDataClassArray(this, "Audit", Type.GetType("ElroLia.Audit"));
			 // The lookup name keeps its spaces, while the setDirty key used below is
			 // "AccountingCodeDetails" without them.
			 _accountingCodeDetails = (AccountingCodeDetails)ServiceHelper.PopulateDataClass(this, "Accounting Code Details", Type.GetType("ElroLia.AccountingCodeDetails"));
			 
			ServiceHelper.RemoveDataClassesByResource( this);
		}
		
		
		//*********************BEGIN DATACLASS PROPERTIES WRITING**************************
		public Audit[] Audit
		{
		    get{ return _audit; }
		    set{
		        _audit = value;
		        setDirty("Audit");
		    }
		} 	
		
		public void AddAuditItem( Audit audit)
		{
			ArrayList items = ServiceHelper.MergeItems(_audit, audit);
			this.Audit = (Audit[])items.ToArray(typeof(Audit));
		}
		
		public void RemoveAuditItem( Audit audit)
		{
			ArrayList items = ServiceHelper.RemoveItem(_audit, audit);
			this.Audit = (Audit[])items.ToArray(typeof(Audit));
		}
		
		public AccountingCodeDetails AccountingCodeDetails
		{
		    get{ return _accountingCodeDetails; }
		    set{
		        _accountingCodeDetails = value;
		        setDirty("AccountingCodeDetails");
		    }
		} 	
		//*********************END DATACLASS PROPERTIES WRITING**************************
	}
}
