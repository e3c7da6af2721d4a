/*
 * Records one declaration change: the declaration, the reason, the update type, which content
 * changed, and extra info. All of these are set only by the constructor.
 */
namespace Devart.SytaTor.DeclarationRepository
{
  public class DeclarationUpdateInfo
  {
    public DeclarationUpdateInfo (IDeclaration declaration, DeclarationUpdateReason reason,
      DeclarationUpdateType updateType, DeclarationContentType contentType, object info)
    {
      Declaration = declaration;
      Reason = reason;
      UpdateType = updateType;
      ContentType = contentType;
      Info = info;
    }

    public IDeclaration Declaration { get; private set; }

    public DeclarationUpdateReason Reason { get; private set; }

    public DeclarationUpdateType UpdateType { get; private set; }

    public DeclarationContentType ContentType { get; private set; }

    public object Info { get; private set; }

    /// <summary>
    /// Copy keeps the reason, update type, content type and the same Info object, but puts the
    /// given declaration in place of the current one.
    /// </summary>
    public DeclarationUpdateInfo Copy(IDeclaration declaration)
    {
      return new DeclarationUpdateInfo(declaration, Reason, UpdateType, ContentType, Info);
    }
  }
}
