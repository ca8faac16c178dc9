using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.Data.OleDb;

namespace PrilaRen
{
  /// <summary>
  /// Module that fill the chosen storage type in the shelf and image list page 
  /// </summary>
  class fillStorageList
    {
      /// <summary>
      /// All methods share this one connection and open and close it around each query, so they
      /// must run one after another and a method must not call another that opens it while it is
      /// already open.
      /// </summary>
      OleDbConnection dbConnect = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=data\\storage.mdb;Jet OLEDB:Database Password=DB_PASSWORD_PLACEHOLDER");
      /// <summary>
      /// Form whose shelf paging buttons and page labels this class reads and updates.
      /// </summary>
      private MainForm m_form;//synchronization form
     private string discName;// disc name to look up
     private string user;// user logged in
      /// <summary>
      /// Index in showItems of the last item on the current DVD page, found on each Next click and
      /// reset to 0 afterwards.
      /// </summary>
      private int lastItem =0;//last item index fectched
      /// <summary>
      /// Index in showItems of the first item on the current DVD page, found on each Prev click and
      /// reset to 0 afterwards.
      /// </summary>
      private int firstItem=0; //first item index fetched
      private int firstItemCD=0;//first item index fetched for cd
      private int lastItemCD =0;//last item index fectched for cd
      private ImageList imagelistDVD;//Image list for dvd and cd
      private ImageList imageListMP3; //Image list for mp3
      private ListView shelf; //shelf list for all storage types
      /// <summary>
      /// One item per disc row, in reader order, rebuilt on every fill and page turn; its length
      /// comes from a separate COUNT query.
      /// </summary>
      private ListViewItem[] showItems; // list view items to store all results
     /// <summary>
     /// fillStorageList constructor
     /// </summary>
     /// <param name="form">MainForm form instance</param>
     /// <param name="selectedDisc">selected disc name should be null as default</param>
      public fillStorageList(MainForm form,string selectedDisc)
      {

      }
     /// <summary>
     /// fillStorageList constructor
     /// </summary>
     /// <param name="form">MainForm form instance</param>
     /// <param name="shelfImages">Image list for dvd and cd</param>
     /// <param name="MP3shelfList">Image list for mp3</param>
     /// <param name="selectedDisc">selected disc name</param>
     /// <param name="shelfList">shelf list for all storage types</param>
     /// <param name="usr">user name</param>
      public fillStorageList(MainForm form,ImageList shelfImages,ImageList MP3shelfList,string selectedDisc,ListView shelfList,string usr)
      {
           // The counters start at 0 so the first page of either shelf begins at the first disc.
           m_form = form;
           imagelistDVD = shelfImages;
           discName = selectedDisc;
           imageListMP3 = MP3shelfList;
           shelf = shelfList;
          lastItem = 0;
          firstItem = 0;
          lastItemCD = 0;
          firstItemCD = 0;
          user = usr;
      }
     /// <summary>
     /// fill In Mp3 disc name List
     /// </summary>
      public void fillStorageListMP3()
      {
          // Numbering starts at 1 and goes up by one for each disc read.
          int Num = 1;
          string SqlString = "SELECT disc_name FROM mp3Disc WHERE userID=?";
          // Clear drops the columns as well as the items, so the two columns are added again on
          // every call.
          this.shelf.Clear();
          this.shelf.Refresh();
          shelf.Columns.Add("#");
          shelf.Columns.Add("MP3 Disc Name");
          shelf.Columns[0].Width = 50;
          // The name column takes the shelf width less 20, so it stretches with the control.
          shelf.Columns[1].Width = shelf.Width - 20;
          shelf.GridLines = true;
          shelf.View = System.Windows.Forms.View.Details;
          shelf.HeaderStyle = ColumnHeaderStyle.Nonclickable;         
          shelf.Scrollable = true;
          shelf.BackColor = System.Drawing.Color.WhiteSmoke;
          shelf.ForeColor = System.Drawing.Color.Black;
          shelf.BackgroundImage = null;
          

            OleDbCommand command = new OleDbCommand(SqlString, dbConnect);
            // OLE DB parameters are bound by position, not by name, so they must be added in the
            // order of the ? marks; a null user is sent as an empty string.
            command.Parameters.AddWithValue("@user", user ?? "");
            try
            {
                dbConnect.Open();
                OleDbDataReader dataReader = command.ExecuteReader();
                while (dataReader.Read())
                {
                    shelf.Items.Add(new ListViewItem(new[] { Num.ToString(), dataReader.GetValue(0).ToString() }));
                    Num = Num + 1;
                }
                dataReader.Close();
                dbConnect.Close();
            }
            catch
            {
                dbConnect.Close();
            }
      }
     /// <summary>
     /// fill Mp3 list in the shelf using selecting MP3 disc
     /// </summary>
      public void fillStorageListMP3more()
      {
          int discID;
          int Num = 1;
          // Looks up the id of the selected disc, then lists its files in a second query.
          string SqlString = "SELECT id FROM mp3Disc WHERE disc_name = ? AND userID=?";
          Image resizedimage;
            resizedimage = Image.FromFile("images//searchbk.jpg");
            OleDbCommand command = new OleDbCommand(SqlString, dbConnect);
            command.Parameters.AddWithValue("@discName", discName ?? "");
            command.Parameters.AddWithValue("@user", user ?? "");

            shelf.Clear();
            shelf.Refresh();
            shelf.Columns.Add("num");
            shelf.Columns.Add("MP3 FileName");
            shelf.Columns[0].Width = 50;
            shelf.Columns[1].Width = shelf.Width - 20;
            shelf.GridLines = true;
            shelf.View = System.Windows.Forms.View.Details;
            shelf.HeaderStyle = ColumnHeaderStyle.Nonclickable;
            imageListMP3.ImageSize = new Size(25, 7);
            shelf.BackgroundImage = null;
            shelf.Scrollable = true;
            shelf.BackColor = System.Drawing.Color.WhiteSmoke;
            shelf.ForeColor = System.Drawing.Color.Black;
            try
            {
                dbConnect.Open();
                //selection of chosen mp3disc name id
                OleDbDataReader dataReader = command.ExecuteReader();
                // Only the first matching disc is used. With no match, GetValue throws and the
                // catch leaves the list with headers only.
                dataReader.Read();
                discID = Convert.ToInt16(dataReader.GetValue(0));

                // The second query runs while the first reader is still open on the same
                // connection.
                SqlString = "SELECT filename FROM mp3FileList WHERE disc_id = ? AND userID=?";
                OleDbCommand commandDisc = new OleDbCommand(SqlString, dbConnect);
                commandDisc.Parameters.AddWithValue("@discID", discID);
                commandDisc.Parameters.AddWithValue("@user", user ?? "");
                OleDbDataReader dataReaderNow = commandDisc.ExecuteReader();
                shelf.Items.Clear();
                //adding item in the list view to display
                while (dataReaderNow.Read())
                {
                    string temp = dataReaderNow.GetValue(0).ToString();                    
                    // Drops the last four characters, assuming a four-character extension such as
                    // ".mp3": "song.mp3" becomes "song". A name shorter than four characters
                    // throws, and the catch stops the list there.
                    temp = temp.Remove(temp.Length - 4);
                    shelf.Items.Add(new ListViewItem(new[] { Num.ToString(), temp.ToString() }));
                    Num += 1;
                }
                dbConnect.Close();
                Num =1;
            }
            catch
            {
                dbConnect.Close();
            }
      }
     /// <summary>
     /// fill In DVD/CD disc name List
     /// </summary>
      public void fillStorageListDVD()
      {
          int iterate = 0;
          int rowcount;
          // Total disc count, used below to decide whether Next starts enabled.
          rowcount = rowCount();
          string SqlString = "SELECT title,Asin FROM DVD_discs WHERE userID=?";
          string imagePath = "data//covers//";
          Image resizedimage ;        
          resizedimage = Image.FromFile("images//shelf_dvd.jpg");
          OleDbCommand command = new OleDbCommand(SqlString, dbConnect);
          command.Parameters.AddWithValue("@user", user ?? "");

            shelf.Refresh();
            // Cover images are cleared before the new ones are loaded, so keys from an earlier
            // shelf do not stay behind.
            imagelistDVD.Images.Clear();
            shelf.Clear();
            // The array is sized from a COUNT on the same table and user, so it must match the
            // number of rows the reader returns.
            showItems = new ListViewItem[rowCount()];
            
            // DVD covers are shown at 70 by 103 pixels.
            imagelistDVD.ImageSize = new Size(70, 103);
            shelf.LargeImageList = imagelistDVD;
            shelf.View = System.Windows.Forms.View.LargeIcon;
            //calculate the total pages of the storage and display on the page
            totalPages("DVD");
            if (rowcount > 20)
            {
                m_form.btnViewNext.Enabled = true;
            }
            else
            {
                m_form.btnViewNext.Enabled = false;
            }
              shelf.BackgroundImage = resizedimage;
              shelf.Scrollable = false;

              m_form.btnViewPrev.Enabled = false;

            
         
            
            try
            {
                dbConnect.Open();

                OleDbDataReader dataReader = command.ExecuteReader();

               
                    while (dataReader.Read())
                    {
                        // Each cover is read from data/covers/ as the Asin plus ".jpg". A missing
                        // file throws, and the catch ends the fill with whatever was added so far.
                        imagePath = imagePath + dataReader.GetValue(1).ToString() + ".jpg";
                        resizedimage = Image.FromFile(imagePath);
                        // The Asin is the image key. Items refer to their cover by this key, and
                        // paging finds the current page by comparing keys.
                        imagelistDVD.Images.Add(dataReader.GetValue(1).ToString(), resizedimage);
                        // The path is reset so the next Asin is not appended to this one.
                        imagePath = "data//covers//";

                     
                        //setting the first 20 items in the shelf view
                        showItems[iterate] = new ListViewItem("", dataReader.GetValue(1).ToString());

                        iterate = iterate + 1;
                    }

                    // The first page shows up to 21 items, indices 0 to 20, or fewer when there
                    // are fewer discs.
                    for (int i = 0; i < 21 && i < showItems.Length; i++)
                    {
                        shelf.Items.Add(showItems[i]);
                    }
                

                dbConnect.Close();
                // Next is decided again once the discs are loaded, using 21, the number shown on
                // the first page.
                if (rowcount > 21)
                {
                    m_form.btnViewNext.Enabled = true;
                }
                else
                {
                    m_form.btnViewNext.Enabled = false;
                }
                dbConnect.Close();
                // The page number label must hold an integer because Next and Prev parse it.
                m_form.lblLibPageNow.Text = "1";
            }
            catch
            {
                dbConnect.Close();
            }
      }
     /// <summary>
     /// fill In DVD/CD disc name List on clicking NEXT
     /// </summary>
      public void viewNextDVDpage()
      {

          int iterate = 0; //number of discs retrieved
          int lastPageGap =0;//remains of discs
          // Page number is taken from the label, so the label must hold an integer.
          int pageCount = Convert.ToInt32(m_form.lblLibPageNow.Text);
          int rowcount =rowCount();//total number of discs
          //add 1 to page count
          pageCount = pageCount + 1;
          m_form.lblLibPageNow.Text = Convert.ToString(pageCount);
          //SQL for search disc titles 
          string SqlString = "SELECT title,Asin FROM DVD_discs WHERE userID=?";
          Image resizedimage = Image.FromFile("images//new.jpg");
          OleDbCommand command = new OleDbCommand(SqlString, dbConnect);
          command.Parameters.AddWithValue("@user", user ?? "");

          // The whole item list is rebuilt from the database on each click, in the same order as
          // the first fill, so indices line up with the displayed keys.
          showItems = new ListViewItem[rowCount()];
          try
          {
              dbConnect.Open();
              OleDbDataReader dataReader = command.ExecuteReader();

              while (dataReader.Read())
              {
                  //while every image are appended, first item index needed
                  showItems[iterate] = new ListViewItem("", dataReader.GetValue(1).ToString());
                  iterate = iterate + 1;
              }

              for (int Trav = 0; Trav < showItems.Length; Trav++)
              {
                  //locating which is the last item in the cuttent page
                  if (showItems[Trav].ImageKey == shelf.Items[shelf.Items.Count - 1].ImageKey)
                  {
                      lastItem = Trav;
                  }
              }
              //clear all items
              shelf.Items.Clear();
              //if remains less than 21 items
              if (lastItem + 21 > showItems.Length)
              {
                  //calculate the remains
                  lastPageGap = showItems.Length - lastItem;
                  // Adds back lastItem, so the end bound is the array length.
                  lastPageGap = lastItem + lastPageGap;
                  m_form.btnViewNext.Enabled = false;
                 
              }
              else
              {
                  //continue 
                  lastPageGap = lastItem + 21;
              }
              for (int i = lastItem; i < lastPageGap; i++)
              {
                  //append the dvd/cd image keys to display 
                 
                  shelf.Items.Add(showItems[i]);
              }
              //allows turning page back
              m_form.btnViewPrev.Enabled = true;
              // Reset so the next click searches from scratch.
              lastItem =0;//reset the last item index
              dbConnect.Close();
          }
          catch (Exception myEX)
          {
              dbConnect.Close();
              MessageBox.Show(myEX.Message);
              
          }
      }

     /// <summary>
     /// fill In DVD/CD disc name List on clicking PREV
     /// </summary>
      public void viewPrevDVDpage()
      {
          int iterate = 0;//number of discs retrieved
          int rowcount = rowCount();//total number of discs
          int pageCount = Convert.ToInt32(m_form.lblLibPageNow.Text);
          //minus the page number by 1
          pageCount = pageCount - 1;
          m_form.lblLibPageNow.Text = Convert.ToString(pageCount);
          //SQL retrieving title and  ASIN number from DVD_disc table
          string SqlString = "SELECT title,Asin FROM DVD_discs WHERE userID=?";
          Image resizedimage = Image.FromFile("images//new.jpg");
          OleDbCommand command = new OleDbCommand(SqlString, dbConnect);
          command.Parameters.AddWithValue("@user", user ?? "");

          showItems = new ListViewItem[rowCount()];
          try
          {
              dbConnect.Open();
              OleDbDataReader dataReader = command.ExecuteReader();
              while (dataReader.Read())
              {
                  //while every image are appended, first item index needed
                  showItems[iterate] = new ListViewItem("", dataReader.GetValue(1).ToString());
                  iterate = iterate + 1;
              }

              // Finds the index of the item shown first on the current page.
              for (int Trav = 0; Trav < showItems.Length; Trav++)
              {
                  //locating which is the first item in the cuttent page
                  if (showItems[Trav].ImageKey == shelf.Items[0].ImageKey)
                  {
                      firstItem = Trav;
                  }
              }

              shelf.Items.Clear();
              //clear all items and display the previous page
              for (int i = firstItem - 20; i < (firstItem - 20) + 21; i++)
              {
                  //display all the items 
                  shelf.Items.Add(showItems[i]);
              }
              // A page back always has one after it.
              m_form.btnViewNext.Enabled = true;
              //display the first page
              if ((firstItem - 20) == 0)
              {
                  m_form.btnViewPrev.Enabled = false;
              }
              firstItem = 0;//reset the first item index
              dbConnect.Close();
              
          }
          catch (Exception myEX)
          {
              dbConnect.Close();
              MessageBox.Show(myEX.Message);

          }
      }

     /// <summary>
     /// calculating the number of discs
     /// </summary>
     /// <returns>number of disc in the shelf</returns>
      private int rowCount()
      {
          int counter;
          // Counts titles, so rows with a null title are not counted.
          string SqlString = "SELECT COUNT(title) FROM DVD_discs WHERE userID=?";
          OleDbCommand commandDVD = new OleDbCommand(SqlString, dbConnect);
          commandDVD.Parameters.AddWithValue("@user", user ?? "");
          // hold and store count record row
          try
          {
              dbConnect.Open();
              OleDbDataReader countRecords = commandDVD.ExecuteReader();
              countRecords.Read();
              // On failure the count is 0, which gives an empty item array.
              counter = (Convert.ToInt32(countRecords.GetValue(0)));
              dbConnect.Close();
              
          }
          catch
          {
              counter = 0;
              dbConnect.Close();
              MessageBox.Show("An Error has occured when accessing Database");
          }
          return counter; // return count row number.
      }
     /// <summary>
     /// calculate the number of total pages. 20 items per page for DVD, 16 otherwise
     /// </summary>
     /// <param name="type">selected storage type</param>
      private void totalPages(string type)
      {
          int pageNumber;
          double Pages;
          // The table name is built from type, so only "DVD" or "CD" may be passed; the user stays
          // a parameter.
          string SqlString = "SELECT COUNT(title) FROM "+type+
              "_discs WHERE userID=?";
          m_form.lblLibPageNow.Visible = true;
          m_form.lblPageSeperator.Visible = true;
          m_form.lblviewLibPagesTotal.Visible = true;
          OleDbCommand commandDVD = new OleDbCommand(SqlString, dbConnect);
          commandDVD.Parameters.AddWithValue("@user", user ?? "");
          // hold and store count record row
          try
          {
              dbConnect.Open();
              OleDbDataReader countRecords = commandDVD.ExecuteReader();
              countRecords.Read();
              pageNumber = (Convert.ToInt32(countRecords.GetValue(0)));
              // Items per page are 20 for DVD and 16 otherwise.
              if (type == "DVD")
              {
                   Pages = pageNumber / (double)20;
              }
              else
              {
                  Pages = pageNumber / (double)16;
              }

              dbConnect.Close();
              if (Pages >= 0)
              {
                  
                  // Rounds up. For example, 45 DVDs give 45 / 20 = 2.25, which shows 3 pages, and
                  // 0 discs show 0.
                  m_form.lblviewLibPagesTotal.Text = Convert.ToString(Math.Ceiling(Pages));
              }
              else
              {
                  m_form.lblviewLibPagesTotal.Text = "1";
                  
              }
          }
          catch
          {
              dbConnect.Close();
              MessageBox.Show("An Error has occured when accessing Database");
          }
      }

     /// <summary>
     /// fill In CD disc information
     /// </summary>
      public void fillStorageListCD()
      {
          int iterate = 0;
          int rowcount;
          rowcount = rowCountCD();
          // The Asin is the first column here, while the Next and Prev queries read it from the
          // second. The keys must stay the same across both.
          string SqlString = "SELECT ASIN,title FROM CD_discs WHERE userID=?";
          string imagePath = "data//covers//";
          //load shelf background image
            Image resizedimage = Image.FromFile("images//shelf_cd.jpg");
          OleDbCommand command = new OleDbCommand(SqlString, dbConnect);
          command.Parameters.AddWithValue("@user", user ?? "");

          shelf.Refresh();
          imagelistDVD.Images.Clear();
          shelf.Clear();
          shelf.Scrollable = false;
          showItems = new ListViewItem[rowCountCD()];

        
          
          // CD covers are square, 103 by 103 pixels.
          imagelistDVD.ImageSize = new Size(103, 103);
          shelf.LargeImageList = imagelistDVD;
          shelf.View = System.Windows.Forms.View.LargeIcon;
          //hide the Prev button
          m_form.btnViewPrev.Enabled = false;
          //calculate the number of pages 
          totalPages("CD");
          //show more page available
          if (rowcount > 17)
          {
              m_form.btnViewNext.Enabled = true;
          }
          else
          {
              m_form.btnViewNext.Enabled = false;
          }
              shelf.BackgroundImage = resizedimage;
          
              

        
          
          try
          {
              dbConnect.Open();
              OleDbDataReader dataReader = command.ExecuteReader();
              while (dataReader.Read())
              {
                  // Cover file is the Asin plus ".jpg" under data/covers/. The path is reset after
                  // each row.
                  imagePath = imagePath+ dataReader.GetValue(0).ToString() + ".jpg";
                  //start retrieving image
                  resizedimage = Image.FromFile(imagePath);
                  //add CD images and asin
                  imagelistDVD.Images.Add(dataReader.GetValue(0).ToString(), resizedimage);
                  imagePath = "data//covers//";
                  showItems[iterate] = new ListViewItem("", dataReader.GetValue(0).ToString());
                  iterate = iterate + 1;
              }

              //fill all the row in the view
              for (int i = 0; i < 17 && i < showItems.Length; i++)
              {
                  shelf.Items.Add(showItems[i]);
              }



              if (rowcount > 17)
              {
                  m_form.btnViewNext.Enabled = true;
              }
              else
              {
                  m_form.btnViewNext.Enabled = false;
              }
              dbConnect.Close();
              m_form.lblLibPageNow.Text = "1";
          }
          catch
          {
              dbConnect.Close();
          }
      }

     /// <summary>
     /// fill In CD disc name List on clicking NEXT
     /// </summary>
      public void viewNextCDpage()
      {

          int iterate = 0;
          int lastPageGap = 0;
          int pageCount = Convert.ToInt32(m_form.lblLibPageNow.Text);
          // rowCountCD also rewrites the total pages label as a side effect.
          int rowcount = rowCountCD();
          //add 1 to page count
          pageCount = pageCount + 1;
          m_form.lblLibPageNow.Text = Convert.ToString(pageCount);
          //sql for searching all cd
          string SqlString = "SELECT title,Asin FROM CD_discs WHERE userID=?";
          OleDbCommand command = new OleDbCommand(SqlString, dbConnect);
          command.Parameters.AddWithValue("@user", user ?? "");

          showItems = new ListViewItem[rowCountCD()];
          try
          {
              dbConnect.Open();
              OleDbDataReader dataReader = command.ExecuteReader();

              while (dataReader.Read())
              {
                  showItems[iterate] = new ListViewItem("", dataReader.GetValue(1).ToString());
                  iterate = iterate + 1;
              }

              for (int Trav = 0; Trav < showItems.Length; Trav++)
              {
                  // Finds the index of the last CD shown.
                  if (showItems[Trav].ImageKey == shelf.Items[shelf.Items.Count - 1].ImageKey)
                  {
                      lastItemCD = Trav;
                  }
              }
              shelf.Items.Clear();

              // The next page starts at the last shown index. For example, a last index of 16 with
              // 40 CDs shows 16 to 32. With 25 CDs it shows 16 to 24 and disables Next.
              if (lastItemCD + 17 > showItems.Length)
              {
                  lastPageGap = showItems.Length - lastItemCD;
                  lastPageGap = lastItemCD + lastPageGap;
                  m_form.btnViewNext.Enabled = false;
                 
              }
              else
              {
                  lastPageGap = lastItemCD + 17;
              }
              for (int i = lastItemCD; i < lastPageGap; i++)
              {
                  
                  shelf.Items.Add(showItems[i]);
              }
              m_form.btnViewPrev.Enabled = true;
              lastItemCD = 0;
              dbConnect.Close();
          }
          catch (Exception myEX)
          {
              dbConnect.Close();
              MessageBox.Show(myEX.Message);

          }
      }

     /// <summary>
     /// fill In CD disc name List on clicking PREV
     /// </summary>
      public void viewPrevCDpage()
      {
          int iterate = 0;
          int rowcount = rowCountCD();
          int pageCount = Convert.ToInt32(m_form.lblLibPageNow.Text);
          pageCount = pageCount - 1;
          m_form.lblLibPageNow.Text = Convert.ToString(pageCount);
          string SqlString = "SELECT title,Asin FROM CD_discs WHERE userID=?";
          OleDbCommand command = new OleDbCommand(SqlString, dbConnect);
          command.Parameters.AddWithValue("@user", user ?? "");

          showItems = new ListViewItem[rowCountCD()];
          try
          {
              dbConnect.Open();
              OleDbDataReader dataReader = command.ExecuteReader();
              while (dataReader.Read())
              {
                  showItems[iterate] = new ListViewItem("", dataReader.GetValue(1).ToString());
                  iterate = iterate + 1;
              }

              for (int Trav = 0; Trav < showItems.Length; Trav++)
              {
                  // Finds the index of the first CD shown.
                  if (showItems[Trav].ImageKey == shelf.Items[0].ImageKey)
                  {
                      firstItemCD = Trav;
                  }
              }

              shelf.Items.Clear();
              // Shows 17 items starting 16 before the current first one. For example, a first
              // index of 32 gives 16 to 32.
              for (int i = firstItemCD-16; i < (firstItemCD-16) + 17; i++)
              {
                  shelf.Items.Add(showItems[i]);
              }

              // A page back always has one after it.
              m_form.btnViewNext.Enabled = true;
              // A start index of 0 is the first page, so Prev is disabled.
              if ((firstItemCD-16) == 0)
              {
                  m_form.btnViewPrev.Enabled = false;
              }
              firstItemCD = 0;
              dbConnect.Close();
          }
          catch (Exception myEX)
          {
              dbConnect.Close();
              MessageBox.Show(myEX.Message);

          }
      }

     /// <summary>
     /// calculating CD row numbers and the total CD pages
     /// </summary>
     /// <returns>toatal CD numbers</returns>
      private int rowCountCD()
      {
          int counter;
          decimal total;
          // Counts ids, unlike the DVD count, which counts titles.
          string SqlString = "SELECT COUNT(id) FROM CD_discs WHERE userID=?";
          OleDbCommand commandCD = new OleDbCommand(SqlString, dbConnect);
          commandCD.Parameters.AddWithValue("@user", user ?? "");
          // hold and store count record row
          try
          {
              dbConnect.Open();
              OleDbDataReader countRecords = commandCD.ExecuteReader();
              countRecords.Read();
              counter = (Convert.ToInt32(countRecords.GetValue(0)));
              //calculate total pages of CD view, 16 a page as totalPages counts them
              total = (counter / (decimal)16);
              dbConnect.Close();
              
              m_form.lblviewLibPagesTotal.Text  = Convert.ToString(Math.Ceiling(total));
          }
          catch
          {

              counter = 0;
              dbConnect.Close();
              MessageBox.Show("An Error has occured when accessing Database");
          }
          return counter; // return count row number.
      }
     /// <summary>
     /// fill Index List  list in the shelf
     /// </summary>
      public void fillStorageListIndex()
      {
         shelf.Clear();
            this.shelf.Refresh();
            shelf.Columns.Add("#");
            shelf.Columns.Add("Index List Name");
            shelf.Columns[0].Width = 50;
            shelf.Columns[1].Width = shelf.Width - 20;
            shelf.GridLines = true;
            shelf.View = System.Windows.Forms.View.Details;
            shelf.HeaderStyle = ColumnHeaderStyle.Nonclickable;
            shelf.Scrollable = true;
            shelf.BackColor = System.Drawing.Color.WhiteSmoke;
            shelf.ForeColor = System.Drawing.Color.Black;
            shelf.BackgroundImage = null;
            try
            {
                shelf.Items.Clear();
                // Index names are taken from the fourth child of the first root node of the index
                // tree. If that node is absent, the catch shows an error and the list stays empty.
                for (int Trav = 0; Trav < m_form.treeViewIndex.Nodes[0].Nodes[3].GetNodeCount(false); Trav++)
                {
                    string nodeName = m_form.treeViewIndex.Nodes[0].Nodes[3].Nodes[Trav].Text;
                    // Numbers are one-based: the first child is shown as 1.
                    shelf.Items.Add(new ListViewItem(new[] { Convert.ToString(Trav + 1), nodeName }));
                }
            }
            catch
            {
                MessageBox.Show("An error has occured");
            }
      }
     /// <summary>
     /// fill Selected Index List list in the shelf
     /// </summary>
      public void fillStorageListIndexMore()
      {
          int Num = 1;
          // Column 3 of index_card holds an Asin or a name, and column 4 holds the storage type.
          string SqlString = "SELECT * FROM index_card WHERE index_name = ? AND userID=?";

          OleDbCommand command = new OleDbCommand(SqlString, dbConnect);
          command.Parameters.AddWithValue("@discName", discName ?? "");
          command.Parameters.AddWithValue("@user", user ?? "");

            shelf.Clear();
            shelf.Refresh();
            shelf.Columns.Add("#");
            shelf.Columns.Add("Index List Name");
            shelf.Columns[0].Width = 50;
            shelf.Columns[1].Width = shelf.Width - 20;
            shelf.GridLines = true;
            shelf.View = System.Windows.Forms.View.Details;
            shelf.HeaderStyle = ColumnHeaderStyle.Nonclickable;
            shelf.Scrollable = true;
            shelf.BackColor = System.Drawing.Color.WhiteSmoke;
            shelf.ForeColor = System.Drawing.Color.Black;
            shelf.BackgroundImage = null;

            try
            {
                dbConnect.Open();
                OleDbDataReader dataReader = command.ExecuteReader();

                while (dataReader.Read())
                {
                    string sqlFetchDVDName;
                    // For "DVD Disc" and "Music CD" cards, the title is looked up by Asin in the
                    // matching table. Any other type shows column 3 as it is.
                    if (dataReader.GetValue(4).ToString() == "DVD Disc")
                    {
                        sqlFetchDVDName = "SELECT title from DVD_discs WHERE Asin = ? AND userID=?";
                        OleDbCommand commandDVDName = new OleDbCommand(sqlFetchDVDName, dbConnect);
                        commandDVDName.Parameters.AddWithValue("@asin", dataReader.GetValue(3).ToString());
                        commandDVDName.Parameters.AddWithValue("@user", user ?? "");
                        // The title lookup runs while the card reader is still open on the same
                        // connection. With no matching title, GetValue throws and the catch ends
                        // the list with a message.
                        OleDbDataReader dataReaderDVDname = commandDVDName.ExecuteReader();
                        dataReaderDVDname.Read();
                        shelf.Items.Add(new ListViewItem(new[] { Num.ToString(), dataReaderDVDname.GetValue(0).ToString() }));
                    }
                    else if (dataReader.GetValue(4).ToString() == "Music CD")
                    {
                        sqlFetchDVDName = "SELECT title from CD_discs WHERE Asin = ? AND userID=?";
                        OleDbCommand commandDVDName = new OleDbCommand(sqlFetchDVDName, dbConnect);
                        commandDVDName.Parameters.AddWithValue("@asin", dataReader.GetValue(3).ToString());
                        commandDVDName.Parameters.AddWithValue("@user", user ?? "");
                        OleDbDataReader dataReaderDVDname = commandDVDName.ExecuteReader();
                        dataReaderDVDname.Read();
                        shelf.Items.Add(new ListViewItem(new[] { Num.ToString(), dataReaderDVDname.GetValue(0).ToString() }));
                    }
                    else
                    {
                        shelf.Items.Add(new ListViewItem(new[] { Num.ToString(), dataReader.GetValue(3).ToString() }));
                    }
                    Num = Num + 1;
                }
                dbConnect.Close();
            }
            catch
            {
                dbConnect.Close();
                MessageBox.Show("An error has occured");
            }
      }

      
    }
}
