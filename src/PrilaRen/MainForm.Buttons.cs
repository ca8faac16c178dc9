using System;
using System.Drawing;
using System.IO;
using System.Net;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using ZaltaNo;

namespace PrilaRen
{
	public partial class MainForm
	{
		#region search results

		/// <summary>
		/// the product catalogue's item search, asked for a keyword in SearchIndex at currentPage
		/// </summary>
		private string catalogueUrl = "http://webservices.media-catalog.example/onca/xml?Service=ItemSearch&ResponseGroup=Large";

		/// <summary>
		/// the RSSItem of the selected search result, or null
		/// </summary>
		private RSSItem getSelectedItem()
		{
			if (listItems.SelectedItems.Count == 0)
				return null;
			return listItems.SelectedItems[0].Tag as RSSItem;
		}

		/// <summary>
		/// asks the catalogue for the keyword and fills listItems with a page of results; the first
		/// one is selected
		/// </summary>
		private void goFeed()
		{
			listItems.Items.Clear();
			try
			{
				string url = catalogueUrl + "&SearchIndex=" + SearchIndex + "&ItemPage=" + currentPage + "&Keywords=" + Uri.EscapeDataString(txtKeyword.Text);
				XmlDocument doc = new XmlDocument();
				doc.LoadXml(new WebClient().DownloadString(url));
				// both lists are taken before the totals are copied into the items, which would grow them
				XmlNode[] totals = doc.SelectNodes("//*[local-name()='TotalPages' or local-name()='TotalResults']").Cast<XmlNode>().ToArray();
				int n = 1;
				foreach (XmlElement element in doc.GetElementsByTagName("Item").Cast<XmlElement>().ToArray())
				{
					// the page totals stand beside the items: each item gets them, as RSSItem reads
					foreach (XmlNode total in totals)
						element.AppendChild(total.CloneNode(true));
					RSSItem item = RSSItem.createFromElement(element);
					if (item == null)
						continue;
					ListViewItem row = new ListViewItem(new string[] { (n++).ToString(), item.UPCAsString, item.Title });
					row.Tag = item;
					listItems.Items.Add(row);
				}
				if (listItems.Items.Count > 0)
					listItems.Items[0].Selected = true;
			}
			catch
			{
				lblItems.Text = "Items Found: 0";
			}
		}

		/// <summary>
		/// number found and the pages of the last search
		/// </summary>
		private void updateLabels()
		{
			RSSItem first = listItems.Items.Count > 0 ? listItems.Items[0].Tag as RSSItem : null;
			lblItems.Text = "Items Found: " + (first != null ? first.TotalResults : "0");
			lblTotalPages.Text = "of " + (first != null ? first.TPages : "0");
			lblCurrentPage.Text = currentPage.ToString();
			lblUpdated.Text = "Updated: " + DateTime.Now.ToShortTimeString();
			btnNextPage.Enabled = first != null && currentPage < ToInt(first.TPages);
			btnPrevPage.Enabled = currentPage > 1;
			// the search has ended: Stop goes back to Find
			if (btnUpdate.Text == "Stop")
				changeBtnState();
		}

		private static int ToInt(string s)
		{
			int i;
			return int.TryParse(s, out i) ? i : 0;
		}

		private void displayImageSelectedItem(PictureBox pic, string size)
		{
			RSSItem sel = this.getSelectedItem();
			if (sel == null)
			{
				pic.Image = null;
				return;
			}
			Display dsp = new Display();
			dsp.makeInfo(sel);
			try
			{
				string url = size == "small" ? dsp.get_SmallImage() : dsp.get_MediumImage();
				pic.Image = new Bitmap(new MemoryStream(new WebClient().DownloadData(url)));
			}
			catch
			{
				pic.Image = null;
			}
		}

		private void displayTitleSelectedItem(RadioButton type)
		{
			RSSItem sel = this.getSelectedItem();
			Display dsp = new Display();
			dsp.makeInfo(sel);
			lblTitle2.Text = dsp.get_Title_trunked();
		}

		private void displayDirectorSelectedItem()
		{
			RSSItem sel = this.getSelectedItem();
			Display dsp = new Display();
			dsp.makeInfo(sel);
			lblDirector2.Text = dsp.get_Director();
		}

		private void displayMinutesSelectedItem()
		{
			RSSItem sel = this.getSelectedItem();
			Display dsp = new Display();
			dsp.makeInfo(sel);
			lblMinutes2.Text = dsp.get_Minutes();
		}

		/// <summary>
		/// shows the track list of the disc discNumber of a multi-disc CD
		/// </summary>
		private void displayDisc(int disc)
		{
			RSSItem sel = this.getSelectedItem();
			if (sel == null)
				return;
			Display dsp = new Display();
			dsp.makeInfo(sel);
			string[][] results = dsp.get_DiscNumber();
			if (disc < 0 || disc >= results.Length || results[0][0].Length == 0)
				return;
			this.discNumber = disc;
			this.lstTracks.Items.Clear();
			this.lblNbDisc.Text = "Disc " + (disc + 1) + " of " + results.Length;
			this.lstTracks.Items.Add("Tracks for Disc #" + (disc + 1));
			for (int j = 0; j < results[disc].Length; j++)
				this.lstTracks.Items.Add((j + 1) + "-" + results[disc][j]);
		}

		#endregion

		#region Add Title tab handlers

		private void btnUpdate_Click(object sender, EventArgs e)
		{
			if (btnUpdate.Text == "Find")
			{
				changeBtnState();
				startSearch();
			}
			else
			{
				StopThread();
				changeBtnState();
			}
		}

		private void btnNextPage_Click(object sender, EventArgs e)
		{
			currentPage++;
			startWorkerThread();
		}

		private void btnPrevPage_Click(object sender, EventArgs e)
		{
			if (currentPage > 1)
			{
				currentPage--;
				startWorkerThread();
			}
		}

		private void btnNextDisc_Click(object sender, EventArgs e)
		{
			displayDisc(discNumber + 1);
		}

		private void btnPrevDisc_Click(object sender, EventArgs e)
		{
			displayDisc(discNumber - 1);
		}

		private void btnDVDaddToLib_Click(object sender, EventArgs e)
		{
			sendSelectedToOnlineDB();
			getStats();
			fillTree();
		}

		private void btnDVDaddToWanted_Click(object sender, EventArgs e)
		{
			sendSelectedToWantedListOnline();
			getStats();
		}

		private void btnScanBarCode_Click(object sender, EventArgs e)
		{
			if (btnScanBarCode.Text == "Start Scan")
			{
				activeCam();
				if (!firstActive)
					return;
				UPC_end = 0;
				btnScanBarCode.Text = "Stop";
				lblUPCFound.Text = "Scanning for UPC...";
				startCaptureImageThread();
			}
			else
			{
				UPC_end = 1;
				m_EventStopThread.Set();
			}
		}

		#endregion

		#region MP3 Index Card Maker tab handlers

		private void btnOpenIndexCard_Click(object sender, EventArgs e)
		{
			new mp3CardMaker(this, txtUserName.Text).Run();
		}

		private void picIndexCardGoBTN_Click(object sender, EventArgs e)
		{
			new mp3CardMaker(this, txtUserName.Text).searchFiles(txtIndexCardsearch.Text);
		}

		private void deleteSelectedCard()
		{
			if (lstViewMp3IndexCard.SelectedItems.Count == 0)
				return;
			mp3Tab mt = new mp3Tab(txtUserName.Text, this, lstViewMp3IndexCard.SelectedItems[0].Text, true);
			mt.deleteSelectedIndexCard();
			new mp3Tab(txtUserName.Text, this).getIndexCard();
			fillTree();
			getStats();
		}

		private void btnDeleteIndexCard_Click(object sender, EventArgs e)
		{
			deleteSelectedCard();
		}

		private void deleteIndexCard_Click(object sender, EventArgs e)
		{
			deleteSelectedCard();
		}

		private void lstViewMp3IndexCard_MouseEnter(object sender, EventArgs e)
		{
			btnDeleteIndexCard.Enabled = lstViewMp3IndexCard.SelectedItems.Count > 0;
		}

		#endregion

		#region Search Title and View Library tab handlers

		private void btn_CreateIndex_Click(object sender, EventArgs e)
		{
			new CreateNewIndex(this, txtUserName.Text).ShowDialog(this);
			fillTree();
			getStats();
		}

		private void picBtn_searchStorage_Click(object sender, EventArgs e)
		{
			// the DVD and CD results share the list when both boxes are ticked: it starts empty
			listViewIndexList.Items.Clear();
			new indexSearch(this, txtIndexSearch.Text, txtUserName.Text).Run();
		}

		private void btnViewNext_Click(object sender, EventArgs e)
		{
			pageShelf(true);
		}

		private void btnViewPrev_Click(object sender, EventArgs e)
		{
			pageShelf(false);
		}

		/// <summary>
		/// pages the DVD or CD shelf, by what the selected tree node shows
		/// </summary>
		private void pageShelf(bool next)
		{
			if (treeViewIndex.SelectedNode == null)
				return;
			string node = treeViewIndex.SelectedNode.Name;
			// the pager keeps no state between clicks: the page shown is read from the labels
			fillStorageList shelfPager = new fillStorageList(this, coverList, imageList2, node, listStorage, txtUserName.Text);
			if (node == "collectionDVDChild")
			{
				if (next) shelfPager.viewNextDVDpage(); else shelfPager.viewPrevDVDpage();
			}
			else if (node == "collectionCdChild")
			{
				if (next) shelfPager.viewNextCDpage(); else shelfPager.viewPrevCDpage();
			}
		}

		#endregion

		#region form

		private void MainForm_Activated(object sender, EventArgs e)
		{
			this.setKeyWordFocus();
		}

		/// <summary>
		/// stops the search, scan and capture that still run before the window closes
		/// </summary>
		private void MainForm_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (m_EventStopThread != null)
				m_EventStopThread.Set();
			StopThread();
			StopScanThread();
			if (m_WorkerProgress != null && m_WorkerProgress.IsAlive)
				m_WorkerProgress.Abort();
			CloseInterfaces();
		}

		#endregion
	}
}
