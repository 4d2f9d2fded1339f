/*
 * Audit columns for manager-side rows: the ForeignKey attributes bind the string creator and
 * modifier ids to Manger navigations, and the modification fields are nullable.
 */
using Model.MangerSection;

using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Model
{
	public class BasicMangerTable
	{
		public string CreatedId { get; set; }
		public DateTime CreatedDate { get; set; }
		public string ModifiedId { get; set; }
		public DateTime? ModifiedDate { get; set; }

		[ForeignKey("CreatedId")]
		public virtual Manger Created { get; set; }
		[ForeignKey("ModifiedId")]
		public virtual Manger Modified { get; set; }
	}
}
