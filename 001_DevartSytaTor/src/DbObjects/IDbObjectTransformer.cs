/*
 * Converts between database objects and their models in both directions through an IoC container,
 * and produces a Uid string for an object.
 */
using Devart.Shell;

namespace Devart.SytaTor.DbObjects {
	public interface IDbObjectTransformer {
		IDbObject ToDbObjectFromModel(IIocContainer container, IDbObjectModel model, IServerInformation serverInformation);
		IDbObject ToDbObjectFromModel(IIocContainer container, IDbObject dbObject, IDbObjectModel model);
		IDbObjectModel ToModelFromDbObject(IIocContainer container, IDbObject dbObject);
		string GenerateUid(IIocContainer container, IDbObject dbObject);
	}
}
