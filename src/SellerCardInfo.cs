using PocketAllegro.pl.allegro.webapi;

namespace PocketAllegro
{
    /// <summary>
    /// What AllegroUtils.GetSellerCard learns about a user and frmSellerCard shows.
    /// </summary>
    public class SellerCardInfo
    {
        public long user_id;
        public string user_login;
        public long usercreatedate;
        public long userlogindate;
        public int userrating;
        public int userinnewuser;
        public int usernotactivated;
        public int userclosed;
        public int userblocked;
        public int userterminated;
        public int userhaspage;
        public int userissseller;
        /// <summary>
        /// The feedback fields start as empty objects, not null.
        /// </summary>
        public ShowUserFeedbacks userPosComments = new ShowUserFeedbacks();
        public ShowUserFeedbacks userNegativComments = new ShowUserFeedbacks();
        public ShowUserFeedbacks userNeutralComments = new ShowUserFeedbacks();
    }
}
