namespace PocketAllegro.Properties
{
	/// <summary>
	///   Klasa zasobu siln typizowanego itp.
	/// </summary>
	// Ta klasa zostaa wygenerowana automatycznie przez klas StronglyTypedResourceBuilder
	// za pomoc narzdzia takiego jak ResGen lub Visual Studio.
	// Aby doda lub usun element, edytuj plik ResX i ponownie uruchom program ResGen
	// z opcj /str lub ponownie utwrz projekt programu VS.
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	internal class Resources
	{

		private static global::System.Resources.ResourceManager resourceMan;

		private static global::System.Globalization.CultureInfo resourceCulture;

		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
		internal Resources()
		{
		}

		/// <summary>
		///   Zwraca buforowane wystpienie elementu ResourceManager uycia uywane przez t klas.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		internal static global::System.Resources.ResourceManager ResourceManager
		{
			get
			{
				if ((resourceMan == null))
				{
					global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("PocketAllegro.Properties.Resources", typeof(Resources).Assembly);
					resourceMan = temp;
				}
				return resourceMan;
			}
		}

		/// <summary>
		///   Zastpuje waciw dla biecego wtku waciwo CurrentUICulture
		///   wszystkich przypadkw uycia tej silnie niesformatowanej klasy zasobu.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		internal static global::System.Globalization.CultureInfo Culture
		{
			get
			{
				return resourceCulture;
			}
			set
			{
				resourceCulture = value;
			}
		}

		/// <summary>
		///   Wyszukuje zlokalizowany cig z zasobu o nazwie AboutMeWWWPage.
		/// </summary>
		internal static string AboutMeWWWPage
		{
			get
			{
				return ResourceManager.GetString("AboutMeWWWPage", resourceCulture);
			}
		}

		/// <summary>
		///   Wyszukuje zlokalizowany cig z zasobu o nazwie AuctionWWWPage.
		/// </summary>
		internal static string AuctionWWWPage
		{
			get
			{
				return ResourceManager.GetString("AuctionWWWPage", resourceCulture);
			}
		}

		/// <summary>
		///   Wyszukuje zlokalizowany cig z zasobu o nazwie BidConfirmText.
		/// </summary>
		internal static string BidConfirmText
		{
			get
			{
				return ResourceManager.GetString("BidConfirmText", resourceCulture);
			}
		}

		/// <summary>
		///   Wyszukuje zlokalizowany cig z zasobu o nazwie BidsListTab1.
		/// </summary>
		internal static string BidsListTab1
		{
			get
			{
				return ResourceManager.GetString("BidsListTab1", resourceCulture);
			}
		}

		/// <summary>
		///   Wyszukuje zlokalizowany cig z zasobu o nazwie BidsListTab2.
		/// </summary>
		internal static string BidsListTab2
		{
			get
			{
				return ResourceManager.GetString("BidsListTab2", resourceCulture);
			}
		}

		/// <summary>
		///   Wyszukuje zlokalizowany cig z zasobu o nazwie BidsListTab3.
		/// </summary>
		internal static string BidsListTab3
		{
			get
			{
				return ResourceManager.GetString("BidsListTab3", resourceCulture);
			}
		}

		/// <summary>
		///   Wyszukuje zlokalizowany cig z zasobu o nazwie BidsListTab4.
		/// </summary>
		internal static string BidsListTab4
		{
			get
			{
				return ResourceManager.GetString("BidsListTab4", resourceCulture);
			}
		}

		/// <summary>
		///   Wyszukuje zlokalizowany cig z zasobu o nazwie btnBidItem1.
		/// </summary>
		internal static string btnBidItem1
		{
			get
			{
				return ResourceManager.GetString("btnBidItem1", resourceCulture);
			}
		}

		/// <summary>
		///   Wyszukuje zlokalizowany cig z zasobu o nazwie btnBidItem2.
		/// </summary>
		internal static string btnBidItem2
		{
			get
			{
				return ResourceManager.GetString("btnBidItem2", resourceCulture);
			}
		}

		/// <summary>
		///   Wyszukuje zlokalizowany cig z zasobu o nazwie btnCancel.
		/// </summary>
		internal static string btnCancel
		{
			get
			{
				return ResourceManager.GetString("btnCancel", resourceCulture);
			}
		}

		/// <summary>
		///   Wyszukuje zlokalizowany cig z zasobu o nazwie btnCleanHist.
		/// </summary>
		internal static string btnCleanHist
		{
			get
			{
				return ResourceManager.GetString("btnCleanHist", resourceCulture);
			}
		}

		/// <summary>
		///   Wyszukuje zlokalizowany cig z zasobu o nazwie btnNoPriceRange.
		/// </summary>
		internal static string btnNoPriceRange
		{
			get
			{
				return ResourceManager.GetString("btnNoPriceRange", resourceCulture);
			}
		}

		/// <summary>
		///   Wyszukuje zlokalizowany cig z zasobu o nazwie btnRegister.
		/// </summary>
		internal static string btnRegister
		{
			get
			{
				return ResourceManager.GetString("btnRegister", resourceCulture);
			}
		}

		/// <summary>
		///   Wyszukuje zlokalizowany cig z zasobu o nazwie btnSend.
		/// </summary>
		internal static string btnSend
		{
			get
			{
				return ResourceManager.GetString("btnSend", resourceCulture);
			}
		}

		/// <summary>
		///   Wyszukuje zlokalizowany cig z zasobu o nazwie cbBuyNow.
		/// </summary>
		internal static string cbBuyNow
		{
			get
			{
				return ResourceManager.GetString("cbBuyNow", resourceCulture);
			}
		}

		/// <summary>
		///   Wyszukuje zlokalizowany cig z zasobu o nazwie cbDescr.
		/// </summary>
		internal static string cbDescr
		{
			get
			{
				return ResourceManager.GetString("cbDescr", resourceCulture);
			}
		}

		/// <summary>
		///   Wyszukuje zlokalizowany cig z zasobu o nazwie cbNewItems.
		/// </summary>
		internal static string cbNewItems
		{
			get
			{
				return ResourceManager.GetString("cbNewItems", resourceCulture);
			}
		}

		/// <summary>
		///   Wyszukuje zlokalizowany cig z zasobu o nazwie cbOneWord.
		/// </summary>
		internal static string cbOneWord
		{
			get
			{
				return ResourceManager.GetString("cbOneWord", resourceCulture);
			}
		}

		/// <summary>
		///   Wyszukuje zlokalizowany cig z zasobu o nazwie cbSold.
		/// </summary>
		internal static string cbSold
		{
			get
			{
				return ResourceManager.GetString("cbSold", resourceCulture);
			}
		}

		/// <summary>
		///   Wyszukuje zlokalizowany cig z zasobu o nazwie checkBoxSecureLogin.
		/// </summary>
		internal static string checkBoxSecureLogin
		{
			get
			{
				return ResourceManager.GetString("checkBoxSecureLogin", resourceCulture);
			}
		}

		/// <summary>
		///   Wyszukuje zlokalizowany cig z zasobu o nazwie checkBoxSendCopy.
		/// </summary>
		internal static string checkBoxSendCopy
		{
			get
			{
				return ResourceManager.GetString("checkBoxSendCopy", resourceCulture);
			}
		}

		/// <summary>
		///   Wyszukuje zlokalizowany cig z zasobu o nazwie FindEmptyPhrase.
		/// </summary>
		internal static string FindEmptyPhrase
		{
			get
			{
				return ResourceManager.GetString("FindEmptyPhrase", resourceCulture);
			}
		}

		/// <summary>
		///   Wyszukuje zlokalizowany cig z zasobu o nazwie FindListViewColumn1.
		/// </summary>
		internal static string FindListViewColumn1
		{
			get
			{
				return ResourceManager.GetString("FindListViewColumn1", resourceCulture);
			}
		}

		/// <summary>
		///   Wyszukuje zlokalizowany cig z zasobu o nazwie FindListViewColumn2.
		/// </summary>
		internal static string FindListViewColumn2
		{
			get
			{
				return ResourceManager.GetString("FindListViewColumn2", resourceCulture);
			}
		}

		/// <summary>
		///   Wyszukuje zlokalizowany cig z zasobu o nazwie FindListViewColumn3.
		/// </summary>
		internal static string FindListViewColumn3
		{
			get
			{
				return ResourceManager.GetString("FindListViewColumn3", resourceCulture);
			}
		}

		/// <summary>
		///   Wyszukuje zlokalizowany cig z zasobu o nazwie labelAuctionLocalization.
		/// </summary>
		internal static string labelAuctionLocalization
		{
			get
			{
				return ResourceManager.GetString("labelAuctionLocalization", resourceCulture);
			}
		}

		/// <summary>
		///   Wyszukuje zlokalizowany cig z zasobu o nazwie labelChooseEmailAddress.
		/// </summary>
		internal static string labelChooseEmailAddress
		{
			get
			{
				return ResourceManager.GetString("labelChooseEmailAddress", resourceCulture);
			}
		}

		/// <summary>
		///   Wyszukuje zlokalizowany cig z zasobu o nazwie labelChooseProxy.
		/// </summary>
		internal static string labelChooseProxy
		{
			get
			{
				return ResourceManager.GetString("labelChooseProxy", resourceCulture);
			}
		}

		/// <summary>
		///   Wyszukuje zlokalizowany cig z zasobu o nazwie labelChooseProxyDescr.
		/// </summary>
		internal static string labelChooseProxyDescr
		{
			get
			{
				return ResourceManager.GetString("labelChooseProxyDescr", resourceCulture);
			}
		}

		/// <summary>
		///   Wyszukuje zlokalizowany cig z zasobu o nazwie labelCodeVersion.
		/// </summary>
		internal static string labelCodeVersion
		{
			get
			{
				return ResourceManager.GetString("labelCodeVersion", resourceCulture);
			}
		}

		/// <summary>
		///   Wyszukuje zlokalizowany cig z zasobu o nazwie labelCountryCode.
		/// </summary>
		internal static string labelCountryCode
		{
			get
			{
				return ResourceManager.GetString("labelCountryCode", resourceCulture);
			}
		}

		/// <summary>
		///   Wyszukuje zlokalizowany cig z zasobu o nazwie labelCurrentValue.
		/// </summary>
		internal static string labelCurrentValue
		{
			get
			{
				return ResourceManager.GetString("labelCurrentValue", resourceCulture);
			}
		}

		/// <summary>
		///   Wyszukuje zlokalizowany cig z zasobu o nazwie labelDeviceID.
		/// </summary>
		internal static string labelDeviceID
		{
			get
			{
				return ResourceManager.GetString("labelDeviceID", resourceCulture);
			}
		}

		/// <summary>
		///   Wyszukuje zlokalizowany cig z zasobu o nazwie labelEmail.
		/// </summary>
		internal static string labelEmail
		{
			get
			{
				return ResourceManager.GetString("labelEmail", resourceCulture);
			}
		}

		/// <summary>
		///   Wyszukuje zlokalizowany cig z zasobu o nazwie labelFindPriceRange.
		/// </summary>
		internal static string labelFindPriceRange
		{
			get
			{
				return ResourceManager.GetString("labelFindPriceRange", resourceCulture);
			}
		}

		/// <summary>
		///   Wyszukuje zlokalizowany cig z zasobu o nazwie labelFoundActionQnty.
		/// </summary>
		internal static string labelFoundActionQnty
		{
			get
			{
				return ResourceManager.GetString("labelFoundActionQnty", resourceCulture);
			}
		}

		/// <summary>
		///   Wyszukuje zlokalizowany cig z zasobu o nazwie labelFrmBidDetails.
		/// </summary>
		internal static string labelFrmBidDetails
		{
			get
			{
				return ResourceManager.GetString("labelFrmBidDetails", resourceCulture);
			}
		}

		/// <summary>
		///   Wyszukuje zlokalizowany cig z zasobu o nazwie labelFrmBidItem.
		/// </summary>
		internal static string labelFrmBidItem
		{
			get
			{
				return ResourceManager.GetString("labelFrmBidItem", resourceCulture);
			}
		}

		/// <summary>
		///   Wyszukuje zlokalizowany cig z zasobu o nazwie labelFrmDetails.
		/// </summary>
		internal static string labelFrmDetails
		{
			get
			{
				return ResourceManager.GetString("labelFrmDetails", resourceCulture);
			}
		}

		/// <summary>
		///   Wyszukuje zlokalizowany cig z zasobu o nazwie labelFrmFind.
		/// </summary>
		internal static string labelFrmFind
		{
			get
			{
				return ResourceManager.GetString("labelFrmFind", resourceCulture);
			}
		}

		/// <summary>
		///   Wyszukuje zlokalizowany cig z zasobu o nazwie labelFrmRegister.
		/// </summary>
		internal static string labelFrmRegister
		{
			get
			{
				return ResourceManager.GetString("labelFrmRegister", resourceCulture);
			}
		}

		/// <summary>
		///   Wyszukuje zlokalizowany cig z zasobu o nazwie labelfrmSendMessage.
		/// </summary>
		internal static string labelfrmSendMessage
		{
			get
			{
				return ResourceManager.GetString("labelfrmSendMessage", resourceCulture);
			}
		}

		/// <summary>
		///   Wyszukuje zlokalizowany cig z zasobu o nazwie labelFrmSettings.
		/// </summary>
		internal static string labelFrmSettings
		{
			get
			{
				return ResourceManager.GetString("labelFrmSettings", resourceCulture);
			}
		}

		/// <summary>
		///   Wyszukuje zlokalizowany cig z zasobu o nazwie labelMaxPrice1.
		/// </summary>
		internal static string labelMaxPrice1
		{
			get
			{
				return ResourceManager.GetString("labelMaxPrice1", resourceCulture);
			}
		}

		/// <summary>
		///   Wyszukuje zlokalizowany cig z zasobu o nazwie labelMaxPrice2.
		/// </summary>
		internal static string labelMaxPrice2
		{
			get
			{
				return ResourceManager.GetString("labelMaxPrice2", resourceCulture);
			}
		}

		/// <summary>
		///   Wyszukuje zlokalizowany cig z zasobu o nazwie labelMessage.
		/// </summary>
		internal static string labelMessage
		{
			get
			{
				return ResourceManager.GetString("labelMessage", resourceCulture);
			}
		}

		/// <summary>
		///   Wyszukuje zlokalizowany cig z zasobu o nazwie labelMessageTpl.
		/// </summary>
		internal static string labelMessageTpl
		{
			get
			{
				return ResourceManager.GetString("labelMessageTpl", resourceCulture);
			}
		}

		/// <summary>
		///   Wyszukuje zlokalizowany cig z zasobu o nazwie labelMsg.
		/// </summary>
		internal static string labelMsg
		{
			get
			{
				return ResourceManager.GetString("labelMsg", resourceCulture);
			}
		}

		/// <summary>
		///   Wyszukuje zlokalizowany cig z zasobu o nazwie labelNotValidEmail.
		/// </summary>
		internal static string labelNotValidEmail
		{
			get
			{
				return ResourceManager.GetString("labelNotValidEmail", resourceCulture);
			}
		}

		/// <summary>
		///   Wyszukuje zlokalizowany cig z zasobu o nazwie labelPass.
		/// </summary>
		internal static string labelPass
		{
			get
			{
				return ResourceManager.GetString("labelPass", resourceCulture);
			}
		}

		/// <summary>
		///   Wyszukuje zlokalizowany cig z zasobu o nazwie labelPriceRangeInfo.
		/// </summary>
		internal static string labelPriceRangeInfo
		{
			get
			{
				return ResourceManager.GetString("labelPriceRangeInfo", resourceCulture);
			}
		}

		/// <summary>
		///   Wyszukuje zlokalizowany cig z zasobu o nazwie labelQnty.
		/// </summary>
		internal static string labelQnty
		{
			get
			{
				return ResourceManager.GetString("labelQnty", resourceCulture);
			}
		}

		/// <summary>
		///   Wyszukuje zlokalizowany cig z zasobu o nazwie labelRemindMinute.
		/// </summary>
		internal static string labelRemindMinute
		{
			get
			{
				return ResourceManager.GetString("labelRemindMinute", resourceCulture);
			}
		}

		/// <summary>
		///   Wyszukuje zlokalizowany cig z zasobu o nazwie labelSellerCard.
		/// </summary>
		internal static string labelSellerCard
		{
			get
			{
				return ResourceManager.GetString("labelSellerCard", resourceCulture);
			}
		}

		/// <summary>
		///   Wyszukuje zlokalizowany cig z zasobu o nazwie labelSellerMsg.
		/// </summary>
		internal static string labelSellerMsg
		{
			get
			{
				return ResourceManager.GetString("labelSellerMsg", resourceCulture);
			}
		}

		/// <summary>
		///   Wyszukuje zlokalizowany cig z zasobu o nazwie labelSendMessageDone.
		/// </summary>
		internal static string labelSendMessageDone
		{
			get
			{
				return ResourceManager.GetString("labelSendMessageDone", resourceCulture);
			}
		}

		/// <summary>
		///   Wyszukuje zlokalizowany cig z zasobu o nazwie labelSendMessageSubject.
		/// </summary>
		internal static string labelSendMessageSubject
		{
			get
			{
				return ResourceManager.GetString("labelSendMessageSubject", resourceCulture);
			}
		}

		/// <summary>
		///   Wyszukuje zlokalizowany cig z zasobu o nazwie labelSortFind.
		/// </summary>
		internal static string labelSortFind
		{
			get
			{
				return ResourceManager.GetString("labelSortFind", resourceCulture);
			}
		}

		/// <summary>
		///   Wyszukuje zlokalizowany cig z zasobu o nazwie labelUser.
		/// </summary>
		internal static string labelUser
		{
			get
			{
				return ResourceManager.GetString("labelUser", resourceCulture);
			}
		}

		/// <summary>
		///   Wyszukuje zlokalizowany cig z zasobu o nazwie labelWebApi.
		/// </summary>
		internal static string labelWebApi
		{
			get
			{
				return ResourceManager.GetString("labelWebApi", resourceCulture);
			}
		}

		/// <summary>
		///   Wyszukuje zlokalizowany cig z zasobu o nazwie menuItemAboutMe.
		/// </summary>
		internal static string menuItemAboutMe
		{
			get
			{
				return ResourceManager.GetString("menuItemAboutMe", resourceCulture);
			}
		}

		/// <summary>
		///   Wyszukuje zlokalizowany cig z zasobu o nazwie menuItemAddToClipboard.
		/// </summary>
		internal static string menuItemAddToClipboard
		{
			get
			{
				return ResourceManager.GetString("menuItemAddToClipboard", resourceCulture);
			}
		}

		/// <summary>
		///   Wyszukuje zlokalizowany cig z zasobu o nazwie menuItemAddToWatchList.
		/// </summary>
		internal static string menuItemAddToWatchList
		{
			get
			{
				return ResourceManager.GetString("menuItemAddToWatchList", resourceCulture);
			}
		}

		/// <summary>
		///   Wyszukuje zlokalizowany cig z zasobu o nazwie menuItemBack.
		/// </summary>
		internal static string menuItemBack
		{
			get
			{
				return ResourceManager.GetString("menuItemBack", resourceCulture);
			}
		}

		/// <summary>
		///   Wyszukuje zlokalizowany cig z zasobu o nazwie menuItemBidDetails.
		/// </summary>
		internal static string menuItemBidDetails
		{
			get
			{
				return ResourceManager.GetString("menuItemBidDetails", resourceCulture);
			}
		}

		/// <summary>
		///   Wyszukuje zlokalizowany cig z zasobu o nazwie menuItemBidItem.
		/// </summary>
		internal static string menuItemBidItem
		{
			get
			{
				return ResourceManager.GetString("menuItemBidItem", resourceCulture);
			}
		}

		/// <summary>
		///   Wyszukuje zlokalizowany cig z zasobu o nazwie menuItemBilling.
		/// </summary>
		internal static string menuItemBilling
		{
			get
			{
				return ResourceManager.GetString("menuItemBilling", resourceCulture);
			}
		}

		/// <summary>
		///   Wyszukuje zlokalizowany cig z zasobu o nazwie menuItemDetails.
		/// </summary>
		internal static string menuItemDetails
		{
			get
			{
				return ResourceManager.GetString("menuItemDetails", resourceCulture);
			}
		}

		/// <summary>
		///   Wyszukuje zlokalizowany cig z zasobu o nazwie menuItemGoToAuction.
		/// </summary>
		internal static string menuItemGoToAuction
		{
			get
			{
				return ResourceManager.GetString("menuItemGoToAuction", resourceCulture);
			}
		}

		/// <summary>
		///   Wyszukuje zlokalizowany cig z zasobu o nazwie menuItemHelp.
		/// </summary>
		internal static string menuItemHelp
		{
			get
			{
				return ResourceManager.GetString("menuItemHelp", resourceCulture);
			}
		}

		/// <summary>
		///   Wyszukuje zlokalizowany cig z zasobu o nazwie menuItemNewAuctions.
		/// </summary>
		internal static string menuItemNewAuctions
		{
			get
			{
				return ResourceManager.GetString("menuItemNewAuctions", resourceCulture);
			}
		}

		/// <summary>
		///   Wyszukuje zlokalizowany cig z zasobu o nazwie menuItemOpenItemWWW.
		/// </summary>
		internal static string menuItemOpenItemWWW
		{
			get
			{
				return ResourceManager.GetString("menuItemOpenItemWWW", resourceCulture);
			}
		}

		/// <summary>
		///   Wyszukuje zlokalizowany cig z zasobu o nazwie menuItemOper.
		/// </summary>
		internal static string menuItemOper
		{
			get
			{
				return ResourceManager.GetString("menuItemOper", resourceCulture);
			}
		}

		/// <summary>
		///   Wyszukuje zlokalizowany cig z zasobu o nazwie menuItemOptions.
		/// </summary>
		internal static string menuItemOptions
		{
			get
			{
				return ResourceManager.GetString("menuItemOptions", resourceCulture);
			}
		}

		/// <summary>
		///   Wyszukuje zlokalizowany cig z zasobu o nazwie menuItemOtherSellersItems.
		/// </summary>
		internal static string menuItemOtherSellersItems
		{
			get
			{
				return ResourceManager.GetString("menuItemOtherSellersItems", resourceCulture);
			}
		}

		/// <summary>
		///   Wyszukuje zlokalizowany cig z zasobu o nazwie menuItemRefresh.
		/// </summary>
		internal static string menuItemRefresh
		{
			get
			{
				return ResourceManager.GetString("menuItemRefresh", resourceCulture);
			}
		}

		/// <summary>
		///   Wyszukuje zlokalizowany cig z zasobu o nazwie menuItemRegister.
		/// </summary>
		internal static string menuItemRegister
		{
			get
			{
				return ResourceManager.GetString("menuItemRegister", resourceCulture);
			}
		}

		/// <summary>
		///   Wyszukuje zlokalizowany cig z zasobu o nazwie menuItemSendInfoToSeller.
		/// </summary>
		internal static string menuItemSendInfoToSeller
		{
			get
			{
				return ResourceManager.GetString("menuItemSendInfoToSeller", resourceCulture);
			}
		}

		/// <summary>
		///   Wyszukuje zlokalizowany cig z zasobu o nazwie menuItemSendToFriend.
		/// </summary>
		internal static string menuItemSendToFriend
		{
			get
			{
				return ResourceManager.GetString("menuItemSendToFriend", resourceCulture);
			}
		}

		/// <summary>
		///   Wyszukuje zlokalizowany cig z zasobu o nazwie menuItemSetItemMonit.
		/// </summary>
		internal static string menuItemSetItemMonit
		{
			get
			{
				return ResourceManager.GetString("menuItemSetItemMonit", resourceCulture);
			}
		}

		/// <summary>
		///   Wyszukuje zlokalizowany cig z zasobu o nazwie MessageBoxEmpty.
		/// </summary>
		internal static string MessageBoxEmpty
		{
			get
			{
				return ResourceManager.GetString("MessageBoxEmpty", resourceCulture);
			}
		}

		/// <summary>
		///   Wyszukuje zlokalizowany cig z zasobu o nazwie MessageSent.
		/// </summary>
		internal static string MessageSent
		{
			get
			{
				return ResourceManager.GetString("MessageSent", resourceCulture);
			}
		}

		/// <summary>
		///   Wyszukuje zlokalizowany cig z zasobu o nazwie mnuMyAllegroBid.
		/// </summary>
		internal static string mnuMyAllegroBid
		{
			get
			{
				return ResourceManager.GetString("mnuMyAllegroBid", resourceCulture);
			}
		}

		/// <summary>
		///   Wyszukuje zlokalizowany cig z zasobu o nazwie mnuMyAllegroFuture.
		/// </summary>
		internal static string mnuMyAllegroFuture
		{
			get
			{
				return ResourceManager.GetString("mnuMyAllegroFuture", resourceCulture);
			}
		}

		/// <summary>
		///   Wyszukuje zlokalizowany cig z zasobu o nazwie mnuMyAllegroNotSold.
		/// </summary>
		internal static string mnuMyAllegroNotSold
		{
			get
			{
				return ResourceManager.GetString("mnuMyAllegroNotSold", resourceCulture);
			}
		}

		/// <summary>
		///   Wyszukuje zlokalizowany cig z zasobu o nazwie mnuMyAllegroNotWon.
		/// </summary>
		internal static string mnuMyAllegroNotWon
		{
			get
			{
				return ResourceManager.GetString("mnuMyAllegroNotWon", resourceCulture);
			}
		}

		/// <summary>
		///   Wyszukuje zlokalizowany cig z zasobu o nazwie mnuMyAllegroSell.
		/// </summary>
		internal static string mnuMyAllegroSell
		{
			get
			{
				return ResourceManager.GetString("mnuMyAllegroSell", resourceCulture);
			}
		}

		/// <summary>
		///   Wyszukuje zlokalizowany cig z zasobu o nazwie mnuMyAllegroSold.
		/// </summary>
		internal static string mnuMyAllegroSold
		{
			get
			{
				return ResourceManager.GetString("mnuMyAllegroSold", resourceCulture);
			}
		}

		/// <summary>
		///   Wyszukuje zlokalizowany cig z zasobu o nazwie mnuMyAllegroWatch.
		/// </summary>
		internal static string mnuMyAllegroWatch
		{
			get
			{
				return ResourceManager.GetString("mnuMyAllegroWatch", resourceCulture);
			}
		}

		/// <summary>
		///   Wyszukuje zlokalizowany cig z zasobu o nazwie mnuMyAllegroWatchCl.
		/// </summary>
		internal static string mnuMyAllegroWatchCl
		{
			get
			{
				return ResourceManager.GetString("mnuMyAllegroWatchCl", resourceCulture);
			}
		}

		/// <summary>
		///   Wyszukuje zlokalizowany cig z zasobu o nazwie mnuMyAllegroWon.
		/// </summary>
		internal static string mnuMyAllegroWon
		{
			get
			{
				return ResourceManager.GetString("mnuMyAllegroWon", resourceCulture);
			}
		}

		/// <summary>
		///   Wyszukuje zlokalizowany cig z zasobu o nazwie mnuNext50.
		/// </summary>
		internal static string mnuNext50
		{
			get
			{
				return ResourceManager.GetString("mnuNext50", resourceCulture);
			}
		}

		/// <summary>
		///   Wyszukuje zlokalizowany cig z zasobu o nazwie mnuPrev50.
		/// </summary>
		internal static string mnuPrev50
		{
			get
			{
				return ResourceManager.GetString("mnuPrev50", resourceCulture);
			}
		}

		/// <summary>
		///   Wyszukuje zlokalizowany cig z zasobu o nazwie msgBillingTpl.
		/// </summary>
		internal static string msgBillingTpl
		{
			get
			{
				return ResourceManager.GetString("msgBillingTpl", resourceCulture);
			}
		}

		/// <summary>
		///   Wyszukuje zlokalizowany zasb typu System.Drawing.Bitmap.
		/// </summary>
		internal static global::System.Drawing.Bitmap no_photo
		{
			get
			{
				object obj = ResourceManager.GetObject("no_photo", resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   Wyszukuje zlokalizowany cig z zasobu o nazwie NotValidDeviceID.
		/// </summary>
		internal static string NotValidDeviceID
		{
			get
			{
				return ResourceManager.GetString("NotValidDeviceID", resourceCulture);
			}
		}

		/// <summary>
		///   Wyszukuje zlokalizowany cig z zasobu o nazwie NotValidEmail.
		/// </summary>
		internal static string NotValidEmail
		{
			get
			{
				return ResourceManager.GetString("NotValidEmail", resourceCulture);
			}
		}

		/// <summary>
		///   Wyszukuje zlokalizowany cig z zasobu o nazwie NoValidBidData.
		/// </summary>
		internal static string NoValidBidData
		{
			get
			{
				return ResourceManager.GetString("NoValidBidData", resourceCulture);
			}
		}

		/// <summary>
		///   Wyszukuje zlokalizowany cig z zasobu o nazwie NoWWWProxy.
		/// </summary>
		internal static string NoWWWProxy
		{
			get
			{
				return ResourceManager.GetString("NoWWWProxy", resourceCulture);
			}
		}

		/// <summary>
		///   Wyszukuje zlokalizowany cig z zasobu o nazwie radioButtonLocalCity.
		/// </summary>
		internal static string radioButtonLocalCity
		{
			get
			{
				return ResourceManager.GetString("radioButtonLocalCity", resourceCulture);
			}
		}

		/// <summary>
		///   Wyszukuje zlokalizowany cig z zasobu o nazwie radiobuttonLocalState.
		/// </summary>
		internal static string radiobuttonLocalState
		{
			get
			{
				return ResourceManager.GetString("radiobuttonLocalState", resourceCulture);
			}
		}

		/// <summary>
		///   Wyszukuje zlokalizowany cig z zasobu o nazwie rscAuctionNotFound.
		/// </summary>
		internal static string rscAuctionNotFound
		{
			get
			{
				return ResourceManager.GetString("rscAuctionNotFound", resourceCulture);
			}
		}

		/// <summary>
		///   Wyszukuje zlokalizowany cig z zasobu o nazwie rscCurrentAllegroTime.
		/// </summary>
		internal static string rscCurrentAllegroTime
		{
			get
			{
				return ResourceManager.GetString("rscCurrentAllegroTime", resourceCulture);
			}
		}

		/// <summary>
		///   Wyszukuje zlokalizowany cig z zasobu o nazwie rscEndAppQuestion.
		/// </summary>
		internal static string rscEndAppQuestion
		{
			get
			{
				return ResourceManager.GetString("rscEndAppQuestion", resourceCulture);
			}
		}

		/// <summary>
		///   Wyszukuje zlokalizowany cig z zasobu o nazwie rscErrorCaption.
		/// </summary>
		internal static string rscErrorCaption
		{
			get
			{
				return ResourceManager.GetString("rscErrorCaption", resourceCulture);
			}
		}

		/// <summary>
		///   Wyszukuje zlokalizowany cig z zasobu o nazwie rscInfoCaption.
		/// </summary>
		internal static string rscInfoCaption
		{
			get
			{
				return ResourceManager.GetString("rscInfoCaption", resourceCulture);
			}
		}

		/// <summary>
		///   Wyszukuje zlokalizowany cig z zasobu o nazwie rscMenuAbout.
		/// </summary>
		internal static string rscMenuAbout
		{
			get
			{
				return ResourceManager.GetString("rscMenuAbout", resourceCulture);
			}
		}

		/// <summary>
		///   Wyszukuje zlokalizowany cig z zasobu o nazwie rscMenuExit.
		/// </summary>
		internal static string rscMenuExit
		{
			get
			{
				return ResourceManager.GetString("rscMenuExit", resourceCulture);
			}
		}

		/// <summary>
		///   Wyszukuje zlokalizowany cig z zasobu o nazwie rscMenuFile.
		/// </summary>
		internal static string rscMenuFile
		{
			get
			{
				return ResourceManager.GetString("rscMenuFile", resourceCulture);
			}
		}

		/// <summary>
		///   Wyszukuje zlokalizowany cig z zasobu o nazwie rscMenuFind.
		/// </summary>
		internal static string rscMenuFind
		{
			get
			{
				return ResourceManager.GetString("rscMenuFind", resourceCulture);
			}
		}

		/// <summary>
		///   Wyszukuje zlokalizowany cig z zasobu o nazwie rscMenuMyAllegro.
		/// </summary>
		internal static string rscMenuMyAllegro
		{
			get
			{
				return ResourceManager.GetString("rscMenuMyAllegro", resourceCulture);
			}
		}

		/// <summary>
		///   Wyszukuje zlokalizowany cig z zasobu o nazwie rscMenuSettings.
		/// </summary>
		internal static string rscMenuSettings
		{
			get
			{
				return ResourceManager.GetString("rscMenuSettings", resourceCulture);
			}
		}

		/// <summary>
		///   Wyszukuje zlokalizowany cig z zasobu o nazwie rscMenuTimeInAllegro.
		/// </summary>
		internal static string rscMenuTimeInAllegro
		{
			get
			{
				return ResourceManager.GetString("rscMenuTimeInAllegro", resourceCulture);
			}
		}

		/// <summary>
		///   Wyszukuje zlokalizowany cig z zasobu o nazwie rscMenuTools.
		/// </summary>
		internal static string rscMenuTools
		{
			get
			{
				return ResourceManager.GetString("rscMenuTools", resourceCulture);
			}
		}

		/// <summary>
		///   Wyszukuje zlokalizowany cig z zasobu o nazwie rscPleaseChooseFindResult.
		/// </summary>
		internal static string rscPleaseChooseFindResult
		{
			get
			{
				return ResourceManager.GetString("rscPleaseChooseFindResult", resourceCulture);
			}
		}

		/// <summary>
		///   Wyszukuje zlokalizowany cig z zasobu o nazwie rscQuestionCaption.
		/// </summary>
		internal static string rscQuestionCaption
		{
			get
			{
				return ResourceManager.GetString("rscQuestionCaption", resourceCulture);
			}
		}

		/// <summary>
		///   Wyszukuje zlokalizowany cig z zasobu o nazwie rscSettingTab1.
		/// </summary>
		internal static string rscSettingTab1
		{
			get
			{
				return ResourceManager.GetString("rscSettingTab1", resourceCulture);
			}
		}

		/// <summary>
		///   Wyszukuje zlokalizowany cig z zasobu o nazwie rscSettingTab2.
		/// </summary>
		internal static string rscSettingTab2
		{
			get
			{
				return ResourceManager.GetString("rscSettingTab2", resourceCulture);
			}
		}

		/// <summary>
		///   Wyszukuje zlokalizowany cig z zasobu o nazwie rscSettingTab3.
		/// </summary>
		internal static string rscSettingTab3
		{
			get
			{
				return ResourceManager.GetString("rscSettingTab3", resourceCulture);
			}
		}

		/// <summary>
		///   Wyszukuje zlokalizowany cig z zasobu o nazwie rscSettingTab4.
		/// </summary>
		internal static string rscSettingTab4
		{
			get
			{
				return ResourceManager.GetString("rscSettingTab4", resourceCulture);
			}
		}

		/// <summary>
		///   Wyszukuje zlokalizowany cig z zasobu o nazwie rscTabFind1.
		/// </summary>
		internal static string rscTabFind1
		{
			get
			{
				return ResourceManager.GetString("rscTabFind1", resourceCulture);
			}
		}

		/// <summary>
		///   Wyszukuje zlokalizowany cig z zasobu o nazwie rscTabFind2.
		/// </summary>
		internal static string rscTabFind2
		{
			get
			{
				return ResourceManager.GetString("rscTabFind2", resourceCulture);
			}
		}

		/// <summary>
		///   Wyszukuje zlokalizowany cig z zasobu o nazwie rscTabFind3.
		/// </summary>
		internal static string rscTabFind3
		{
			get
			{
				return ResourceManager.GetString("rscTabFind3", resourceCulture);
			}
		}

		/// <summary>
		///   Wyszukuje zlokalizowany cig z zasobu o nazwie rscTabFind4.
		/// </summary>
		internal static string rscTabFind4
		{
			get
			{
				return ResourceManager.GetString("rscTabFind4", resourceCulture);
			}
		}

		/// <summary>
		///   Wyszukuje zlokalizowany cig z zasobu o nazwie rscTimeSetDone.
		/// </summary>
		internal static string rscTimeSetDone
		{
			get
			{
				return ResourceManager.GetString("rscTimeSetDone", resourceCulture);
			}
		}

		/// <summary>
		///   Wyszukuje zlokalizowany cig z zasobu o nazwie SellerCardTab1.
		/// </summary>
		internal static string SellerCardTab1
		{
			get
			{
				return ResourceManager.GetString("SellerCardTab1", resourceCulture);
			}
		}

		/// <summary>
		///   Wyszukuje zlokalizowany cig z zasobu o nazwie SellerCardTab2.
		/// </summary>
		internal static string SellerCardTab2
		{
			get
			{
				return ResourceManager.GetString("SellerCardTab2", resourceCulture);
			}
		}

		/// <summary>
		///   Wyszukuje zlokalizowany cig z zasobu o nazwie SendMessageTemplate.
		/// </summary>
		internal static string SendMessageTemplate
		{
			get
			{
				return ResourceManager.GetString("SendMessageTemplate", resourceCulture);
			}
		}

		/// <summary>
		///   Wyszukuje zlokalizowany cig z zasobu o nazwie tabControlDetails1.
		/// </summary>
		internal static string tabControlDetails1
		{
			get
			{
				return ResourceManager.GetString("tabControlDetails1", resourceCulture);
			}
		}

		/// <summary>
		///   Wyszukuje zlokalizowany cig z zasobu o nazwie tabControlDetails2.
		/// </summary>
		internal static string tabControlDetails2
		{
			get
			{
				return ResourceManager.GetString("tabControlDetails2", resourceCulture);
			}
		}

		/// <summary>
		///   Wyszukuje zlokalizowany cig z zasobu o nazwie tabControlDetails3.
		/// </summary>
		internal static string tabControlDetails3
		{
			get
			{
				return ResourceManager.GetString("tabControlDetails3", resourceCulture);
			}
		}

		/// <summary>
		///   Wyszukuje zlokalizowany cig z zasobu o nazwie tabControlDetails4.
		/// </summary>
		internal static string tabControlDetails4
		{
			get
			{
				return ResourceManager.GetString("tabControlDetails4", resourceCulture);
			}
		}
	}
}
