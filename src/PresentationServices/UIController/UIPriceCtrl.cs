using ELVELIA.DataMapper;
using ELVELIA.DataTranslationServices.DataTranslationObjects;
using ELVELIA.BusinessServices.BusinessRuleServices;
using ELVELIA.PresentationServices.ViewObjects;
using ELVELIA.BusinessServices.UCController;

namespace ELVELIA.PresentationServices.UIController
{
    /// <summary>
    /// Description of PriceUICtrl.
    /// </summary>
    class UIPriceCtrl : UIDetailCtrl
    {
        #region "Constructors"

        /// <summary>
        /// Create a new PriceUICtrl
        /// </summary>
        public UIPriceCtrl()
        {
            // A detail screen only binds its managing user-control controller; the base class
            // supplies the rest.
            _uCCtrl = new UCManagePriceCtrl();
        }

        #endregion

    }// end of class UIPriceCtrl
}

namespace ELVELIA.PresentationServices.UIController
{
    /// <summary>
    /// Description of PlaylistListUICtrl.
    /// </summary>
    public class UIPlaylistListCtrl : UIListCtrl
    {
        #region "Constructors"

        /// <summary>
        /// Create a new PlaylistListUICtrl
        /// </summary>
        public UIPlaylistListCtrl()
        {
            // A list screen needs the controller, the model type whose properties are listed, and
            // the file holding its search filter settings.
            _uCCtrl = new UCManagePlaylistCtrl();
            ObjType = typeof(PlaylistModel);
            _searchConfigFile = "Playlist.xml";
        }

        #endregion

    }// end of class PlaylistListUICtrl
}

namespace ELVELIA.PresentationServices.UIController
{
    /// <summary>
    /// Description of MarketListUICtrl.
    /// </summary>
    public class UIMarketListCtrl : UIListCtrl
    {
        #region "Constructors"

        /// <summary>
        /// Create a new MarketListUICtrl
        /// </summary>
        public UIMarketListCtrl()
        {
            // The same user-control controller serves both the market list and the market detail
            // screen.
            _uCCtrl = new UCManageMarketCtrl();
            ObjType = typeof(MarketModel);
            _searchConfigFile = "Market.xml";
        }

        #endregion

    }// end of class MarketListUICtrl
}

namespace ELVELIA.PresentationServices.UIController
{
    /// <summary>
    /// Description of MarketUICtrl.
    /// </summary>
    class UIMarketCtrl : UIDetailCtrl
    {
        #region "Constructors"

        /// <summary>
        /// Create a new MarketUICtrl
        /// </summary>
        public UIMarketCtrl()
        {
            _uCCtrl = new UCManageMarketCtrl();
        }

        #endregion

    }// end of class MarketUICtrl
}

namespace ELVELIA.PresentationServices.UIController
{
    /// <summary>
    /// Description of CUTSplitUICtrl.
    /// </summary>
    class UICUTSplitCtrl : UIDetailCtrl
    {
        #region "Constructors"

        /// <summary>
        /// Create a new CUTSplitUICtrl
        /// </summary>
        public UICUTSplitCtrl()
        {
            _uCCtrl = new UCManageCUTSplitCtrl();
        }

        #endregion

    }// end of class CUTSplitUICtrl
}

namespace ELVELIA.PresentationServices.UIController
{
    /// <summary>
    /// Description of BookSchedulerListUICtrl.
    /// </summary>
    public class UIBookSchedulerListCtrl : UIListCtrl
    {
        #region "Constructors"

        /// <summary>
        /// Create a new BookSchedulerListUICtrl
        /// </summary>
        public UIBookSchedulerListCtrl()
        {
            _uCCtrl = new UCManageBookSchedulerCtrl();
            ObjType = typeof(BookSchedulerModel);
            _searchConfigFile = "BookScheduler.xml";
        }

        #endregion

    }// end of class BookSchedulerListUICtrl
}

namespace ELVELIA.PresentationServices.UIController
{
    /// <summary>
    /// Description of BlockListUICtrl.
    /// </summary>
    public class UIBlockListCtrl : UIListCtrl
    {
        #region "Constructors"

        /// <summary>
        /// Create a new BlockListUICtrl
        /// </summary>
        public UIBlockListCtrl()
        {
            // The list is built from BlockModel, whose Description attributes hold the Vietnamese
            // captions.
            _uCCtrl = new UCManageBlockCtrl();
            ObjType = typeof(BlockModel);
            // Search filter settings for blocks are read from this file.
            _searchConfigFile = "Block.xml";
        }

        #endregion

    }// end of class BlockListUICtrl
}
