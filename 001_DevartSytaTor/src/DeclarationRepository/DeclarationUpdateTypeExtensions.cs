/*
 * Flag tests for DeclarationUpdateType: each method masks the value with one flag and checks that
 * all of that flag's bits are set, so a value combining several flags reports true for each flag
 * it contains.
 */
namespace Devart.SytaTor.DeclarationRepository
{
  public static class DeclarationUpdateTypeExtensions
  {
    public static bool IsDefault(this DeclarationUpdateType updateType)
    {
      return (updateType & DeclarationUpdateType.Default) == DeclarationUpdateType.Default;
    }

    public static bool IsForce(this DeclarationUpdateType updateType)
    {
      return (updateType & DeclarationUpdateType.Force) == DeclarationUpdateType.Force;
    }

    public static bool IsSmart(this DeclarationUpdateType updateType)
    {
      return (updateType & DeclarationUpdateType.Smart) == DeclarationUpdateType.Smart;
    }

    public static bool IsAuto(this DeclarationUpdateType updateType)
    {
      return (updateType & DeclarationUpdateType.Auto) == DeclarationUpdateType.Auto;
    }
  }
}
