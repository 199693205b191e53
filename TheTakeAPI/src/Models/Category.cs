/*
 * Models a category tree three levels deep. Top categories hold child categories, which hold inner
 * child categories with no further children, and each level carries an id and a name.
 */
using System.Collections.Generic;

namespace TheTakeAPI.Models
{
    public class Category
    {
        public long CategoryId { get; set; }

        public string CategoryName { get; set; }

        public List<ChildCategory> ChildCategories { get; set; }
    } 

    public class ChildCategory
    {
        public long CategoryId { get; set; }

        public string CategoryName { get; set; }

        public List<InnerChildCategory> ChildCategories { get; set; }
    }

    public class InnerChildCategory
    {
        public long CategoryId { get; set; }

        public string CategoryName { get; set; }
    }

}
