/*
 * Shared columns for client-owned rows: an integer code, the owning client, and creator and
 * modifier ids that the ForeignKey attributes bind to ClientUser navigations.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using Model.ClientSection;
using Model.ClientUserSection;

namespace Model
{
	public class BasicClientUserTable
	{
		public int Code { get; set; }
		public int ClientId { get; set; }
		public string CreatedId { get; set; }
		public DateTime CreatedDate { get; set; }
		public string ModifiedId { get; set; }
		public DateTime? ModifiedDate { get; set; }

		public virtual Client Client { get; set; }
		[ForeignKey("CreatedId")]
		public virtual ClientUser Created { get; set; }
		[ForeignKey("ModifiedId")]
		public virtual ClientUser Modified { get; set; }
	}
}
