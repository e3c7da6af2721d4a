/*
 * Keeps COM class identifiers and a layer name as compile-time string constants. Being constants
 * lets them serve both as Guid attribute arguments on the frame view classes and as runtime
 * values, such as the class ID Tracer reads when it starts.
 */
namespace Devart.Shell
{
  class AddInConstants
  {
    public const string SqlCompleteConnectId        = "CD02AD75-D0B6-4f1a-856B-615465511FE9";
    public const string TracerId                    = "6F6CD163-DC10-4E40-A2E1-E26C70C535DE";
    public const string FrameFactoryId              = "BA160B20-34BB-4627-9A1D-2411BB7B29CB";
    public const string SsmsFrameViewId             = "1D282C42-65AE-4F23-AED5-1F8EF8C7F1C2";
    public const string SsmsCeFrameViewId           = "C1BA5BDE-07D3-4E29-8765-142784D6FE99";
    public const string VsFrameViewId               = "84D42662-5DC3-487E-83F0-9E4ECB7571D9";
    public const string SsdtFrameViewId             = "88C8FFD1-B55D-4780-85C5-8D16AA7F82EA";
    public const string SsdtDesignerFrameViewId     = "E999B2A3-F7FA-4737-AD94-C68DE7EAE4FB";
    public const string SsmsObjectExplorerId        = "45B1A144-0E0F-42E5-8BDB-17A74C142570";
    public const string VsObjectExplorerId          = "A1624157-36E9-43CA-90D4-A16039147C59";
    public const string SSMS2008ConnectId           = "945EEAF6-6166-4079-A1C1-264C4A6F8078";
    public const string SSMS2012ConnectId           = "6008FAE1-84CC-4324-8028-A6ED2A28A1C5";
    /// <summary>
    /// Unlike the entries above, this is a plain name rather than a GUID string.
    /// </summary>
    public const string HighlightLayerName = "DevartHighlightLayer";
  }
}
