namespace Fence.Engine.Entities
{
    /// <summary>
    /// Status tracks the pending edit, and Backup, Commit and Rollback manage a saved copy of the
    /// object.
    /// </summary>
    internal interface IDbObject
    {
        int Id { get; set; }
        DbObjectEditStatus Status { get; set; }

        void Backup();
        void Commit();
        void Rollback();
    }
}
