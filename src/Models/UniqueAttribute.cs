/*
 * Property-only marker that stores an optional index name and a sort order; it holds data and has
 * no logic.
 */
using System;


namespace Classic.Models
{
	[AttributeUsage(AttributeTargets.Property, Inherited = false, AllowMultiple = false)]
	public		class UniqueAttribute : Attribute
	{
        public UniqueAttribute(UniqueIndexOrder order = UniqueIndexOrder.ASC)
		{
			Order = order;
		}

		/// <summary>
		/// This overload sets IndexName, while the other leaves it null.
		/// </summary>
		public UniqueAttribute(string indexName, UniqueIndexOrder order = UniqueIndexOrder.ASC)
		{
			IndexName = indexName;
			Order = order;
		}


		public string IndexName { get; private set; }
		public UniqueIndexOrder Order { get; set; }
	}
}
