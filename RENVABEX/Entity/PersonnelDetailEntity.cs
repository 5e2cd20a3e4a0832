/*
 * The logged-in user's record as the task pages read it from Properties["Personneldetails"].
 */
namespace RENVABEX.Entity
{
    public class PersonnelDetailEntity
    {
        public class PersonnelDetail
        {
            /// <summary>The personnel code: L-RWGL-0202 may cancel tasks, Z-RWGL-0202 may edit them.</summary>
            public string code { get; set; }
        }
    }
}
