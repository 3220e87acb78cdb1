using System;
using Alvovio.Workflow;
using Alvovio.Workflow.Core.ResourceModelService;
namespace ElroLia
{
	/// <summary>
	/// Summary description for HashedResource.
	/// </summary>
	[Serializable]
	public class HashedResource : BaseResource
	{

		public HashedResource()
		{
			// Fixed type identifier for hashed resources, together with a local creation time.
			_resourceTypeGUID = new Guid("{26f5f64c-89fb-4780-ab03-09a9bc85ee6e}");
			this.CreateDate = DateTime.Now;
		}

		/// <summary>
		/// No typed records are kept; attached records are still detached from the wrapped
		/// resource.
		/// </summary>
		public HashedResource(ResourceData data) : base(data)
		{
			// remove all dataclasses that were loaded in the constructor from the resource being populated
			ServiceHelper.RemoveDataClassesByResource(this);
		}


	
	}
}
