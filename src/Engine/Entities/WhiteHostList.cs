/*
 * Passes this list to the filter database's white-list commit, then runs the base commit.
 */
using Fence.Engine.db;
namespace Fence.Engine.Entities
{
	public class WhiteHostList : HostList
	{
		public override void Commit()
		{
			db.db_filter.CommitWhiteList(this);
			base.Commit();
		}
	}
}
