using System;
using System.Collections;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace swftopdf
{
	public partial class ImageEdit : Form
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void LoadImages()
		{
			zhe7a0frOOG0lvpIGOV(bnyL0B7F1PxMvTvpiUR(this), K2pYaAfpHarU488q4Bj(4866) + Module1.MPageSize.Width.ToString() + K2pYaAfpHarU488q4Bj(4876) + Module1.MPageSize.Height.ToString());
			zhe7a0frOOG0lvpIGOV(X8m92B7ZxcCUaVkQ3yK(this), IIFtNy72VXAAq2GFNOj(PbGdX6n8dUYK2JLD5dN(m9yeYMnSLyb3g50xtxe(this))).ToString() + K2pYaAfpHarU488q4Bj(4882));
			// Input is switched off while panels are built and switched back on only after the
			// last page has been added.
			thCGv97dcRVCSeeyZaQ(this, false);
			CjZ1MX7HnBZSa0cH67g(this);

			int index = 0;
			HOidVq7V1sWojb2snsP(MibiyBfzipFQTo0t20h(this), Module1.MImageList.Count);
			foreach (ImageInfo item in Module1.MImageList)
			{
				ImageInfo info = item;
				// The counter is one-based so the progress text reads "1 of N" up to "N of N", and
				// it matches the value given to the progress bar, whose maximum is the list count.
				index = checked(index + 1);
				Vng2ih7eFtQwHpWUKxa(this, K2pYaAfpHarU488q4Bj(4890) + index.ToString() + K2pYaAfpHarU488q4Bj(152) + Module1.MImageList.Count.ToString());
				Qp2qyQ7inYvQEmsgAs9(MibiyBfzipFQTo0t20h(this), index);
				qRijwynQjMBsw8Ee3nF(PbGdX6n8dUYK2JLD5dN(m9yeYMnSLyb3g50xtxe(this)), CreateImagePanel(ref info));
				// Runs once per page so the window keeps redrawing and shows progress while a long
				// document loads.
				Y7hGys7w6LkTXJj3eJM();
			}

			Vng2ih7eFtQwHpWUKxa(this, K2pYaAfpHarU488q4Bj(4858));
			thCGv97dcRVCSeeyZaQ(this, true);

			// Each of these controls gets the same value, which is taken from the same source as
			// the page thumbnails.
			D5iCsM784OaGHqrFPC3(dLKu6BfAj9vm0BnYrAr(this), Ti3tfe7oD2gNg8iSUNg(AvG6rpnIaoTfObj47YP(this)));
			D5iCsM784OaGHqrFPC3(wu9oQLfiam8UV7o0EVh(this), Ti3tfe7oD2gNg8iSUNg(AvG6rpnIaoTfObj47YP(this)));
			D5iCsM784OaGHqrFPC3(TTVXuMfw4Batm0gFj4r(this), Ti3tfe7oD2gNg8iSUNg(AvG6rpnIaoTfObj47YP(this)));
			D5iCsM784OaGHqrFPC3(pvSAsIfoo69bsZd7701(this), Ti3tfe7oD2gNg8iSUNg(AvG6rpnIaoTfObj47YP(this)));
			D5iCsM784OaGHqrFPC3(rd4W6vf8X2wwINAkCaa(this), Ti3tfe7oD2gNg8iSUNg(AvG6rpnIaoTfObj47YP(this)));
			D5iCsM784OaGHqrFPC3(WUwgbIfQdnnmMQQ68sa(this), Ti3tfe7oD2gNg8iSUNg(AvG6rpnIaoTfObj47YP(this)));
			D5iCsM784OaGHqrFPC3(KipDY4f5MkkUIDpqv0d(this), Ti3tfe7oD2gNg8iSUNg(AvG6rpnIaoTfObj47YP(this)));
			D5iCsM784OaGHqrFPC3(sJNGKFfPDugYYMrcAi6(this), Ti3tfe7oD2gNg8iSUNg(AvG6rpnIaoTfObj47YP(this)));
			D5iCsM784OaGHqrFPC3(gM8PEifMftxB0MLAqjs(this), Ti3tfe7oD2gNg8iSUNg(AvG6rpnIaoTfObj47YP(this)));
			D5iCsM784OaGHqrFPC3(KeG39yfRMqJjEOGF9T5(this), Ti3tfe7oD2gNg8iSUNg(AvG6rpnIaoTfObj47YP(this)));
			D5iCsM784OaGHqrFPC3(M0ryfOfJvEJpL406JhX(this), Ti3tfe7oD2gNg8iSUNg(AvG6rpnIaoTfObj47YP(this)));
			D5iCsM784OaGHqrFPC3(Umr34KfBG6vMvT7dMQf(this), Ti3tfe7oD2gNg8iSUNg(AvG6rpnIaoTfObj47YP(this)));
			D5iCsM784OaGHqrFPC3(d9jg6Qf2HOFGy4YkhMl(this), Ti3tfe7oD2gNg8iSUNg(AvG6rpnIaoTfObj47YP(this)));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private int CountErrorImages()
		{
			int count = 0;
			// Clears the failed-page list before the scan so that panels from an earlier count are
			// not listed twice.
			a3dpJN7QW7P7rnISZkX(FfIRk4513V);
			IEnumerator enumerator = (IEnumerator)hYUsUk7kZEf2MfVhnSt(PbGdX6n8dUYK2JLD5dN(m9yeYMnSLyb3g50xtxe(this)));
			try
			{
				while (enumerator.MoveNext())
				{
					Panel panel = (Panel)enumerator.Current;
					Panel checkedPanel = panel;
					// A copy of the panel is passed by reference, so the loop variable itself is
					// never reassigned during enumeration.
					if (cYvFBheuoX(ref checkedPanel).IsError)
					{
						FfIRk4513V.Add(panel);
						count = checked(count + 1);
					}
				}
			}
			finally
			{
				if (enumerator is IDisposable)
				{
					((IDisposable)enumerator).Dispose();
				}
			}

			// The failure notice is shown only when at least one page failed, and it is hidden
			// again when a later count finds none.
			bool hasErrors = count > 0;
			if (hasErrors)
			{
				f1VXn179wwot3nO4PNR(bnaDyhflUIEqOEjP220(this), true);
				MUbGAhfE1e40uqCkVhw(bnaDyhflUIEqOEjP220(this), K2pYaAfpHarU488q4Bj(4920) + count.ToString() + K2pYaAfpHarU488q4Bj(1898));
			}
			else
			{
				f1VXn179wwot3nO4PNR(bnaDyhflUIEqOEjP220(this), false);
			}
			return count;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void NextErrorButton_Click(object sender, EventArgs e)
		{
			// Does nothing until a scan has found at least one failed page; without this guard the
			// wrap to 0 below would index an empty list.
			if (FfIRk4513V.Count <= 0)
			{
				return;
			}
			// Steps the cursor forward and wraps to the first failed page after the last, so
			// repeated clicks cycle through the failures. With three failed pages the cursor goes
			// 0, 1, 2, 0.
			OgdRXZevcp = checked(OgdRXZevcp + 1);
			if (OgdRXZevcp >= FfIRk4513V.Count)
			{
				OgdRXZevcp = 0;
			}
			bmDfw37RyxaPeIUdBt8(m9yeYMnSLyb3g50xtxe(this), FfIRk4513V[OgdRXZevcp]);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void Button3_Click(object sender, EventArgs e)
		{
			p7kyKy7JZEVVuQmMPDr(this);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private Panel CreateImagePanel(ref ImageInfo info)
		{
			Panel panel = new Panel();
			// The page record is attached to the panel so handlers can later recover which page
			// the tile belongs to.
			rqhmvx7xtHGXM9pr3dK(panel, info);
			tuS2kvfFbpGT2ippEH5(panel, new Size(213, 141));
			tQFVk9no0bh3CTx05R8(panel, BorderStyle.FixedSingle);
			jl0IyY7lPPCbtYoaukX(panel, amXxOE7BoV2hSxNMs2x());
			LFqL9j7zxglW39rrTXE(panel, new MouseEventHandler(bY2FF5UIpF));

			PictureBox picture = new PictureBox();
			e7N7BHf4ab7QWbvY3cq(picture, K2pYaAfpHarU488q4Bj(4936));
			qRijwynQjMBsw8Ee3nF(PbGdX6n8dUYK2JLD5dN(panel), picture);
			tuS2kvfFbpGT2ippEH5(picture, new Size(150, 130));
			lC6Bgbfh6s6sVsjeQ4r(picture, PictureBoxSizeMode.Zoom);
			JaTBXqfmq77RbSZ1JGx(picture, new Point(4, 4));
			j9wrL6fX29KmEbNmQ9N(picture, info.WordImage);
			KpyiucfuKbVRROd4iO6(picture, AvG6rpnIaoTfObj47YP(this));
			jl0IyY7lPPCbtYoaukX(picture, amXxOE7BoV2hSxNMs2x());
			LFqL9j7zxglW39rrTXE(picture, new MouseEventHandler(bY2FF5UIpF));

			CheckBox check = new CheckBox();
			qRijwynQjMBsw8Ee3nF(PbGdX6n8dUYK2JLD5dN(panel), check);
			pkCry0fLX32RM9qXNf5(check, ContentAlignment.MiddleCenter);
			zvl5Kc6mDGiLpYbGD2T(check, Appearance.Normal);
			mjdKXm6pLjFV7xu1O6k(check, false);
			tuS2kvfFbpGT2ippEH5(check, new Size(18, 18));
			JaTBXqfmq77RbSZ1JGx(check, new Point(11, 11));
			e7N7BHf4ab7QWbvY3cq(check, K2pYaAfpHarU488q4Bj(4972));
			rEvNnA64Gty3JNAM5MI(check);

			Label label = new Label();
			e7N7BHf4ab7QWbvY3cq(label, K2pYaAfpHarU488q4Bj(4992));
			qRijwynQjMBsw8Ee3nF(PbGdX6n8dUYK2JLD5dN(panel), label);
			KYcrlJ6DoO4dPWcURBX(label, false);
			CyVyJrfv6X3CpnIXCWt(label, ContentAlignment.MiddleCenter);
			JaTBXqfmq77RbSZ1JGx(label, new Point(159, 13));
			// PageIndex is zero-based, so the label shows it plus one; index 0 is displayed as
			// page 1.
			zhe7a0frOOG0lvpIGOV(label, checked(info.PageIndex + 1).ToString() + K2pYaAfpHarU488q4Bj(5026));
			tuS2kvfFbpGT2ippEH5(label, new Size(46, 22));
			jl0IyY7lPPCbtYoaukX(label, amXxOE7BoV2hSxNMs2x());
			LFqL9j7zxglW39rrTXE(label, new MouseEventHandler(bY2FF5UIpF));

			Button button = new Button();
			qRijwynQjMBsw8Ee3nF(PbGdX6n8dUYK2JLD5dN(panel), button);
			e7N7BHf4ab7QWbvY3cq(button, K2pYaAfpHarU488q4Bj(5032));
			MUbGAhfE1e40uqCkVhw(button, K2pYaAfpHarU488q4Bj(5070));
			rqhmvx7xtHGXM9pr3dK(button, K2pYaAfpHarU488q4Bj(5078));
			tuS2kvfFbpGT2ippEH5(button, new Size(44, 25));
			JaTBXqfmq77RbSZ1JGx(button, new Point(161, 47));
			// All three buttons share one click handler and carry different attached values, which
			// the handler can use to tell the actions apart.
			YG2EEf7YI286VulEFs9(button, new EventHandler(MflFCH0ua1));

			button = new Button();
			qRijwynQjMBsw8Ee3nF(PbGdX6n8dUYK2JLD5dN(panel), button);
			e7N7BHf4ab7QWbvY3cq(button, K2pYaAfpHarU488q4Bj(5094));
			MUbGAhfE1e40uqCkVhw(button, K2pYaAfpHarU488q4Bj(2870));
			rqhmvx7xtHGXM9pr3dK(button, K2pYaAfpHarU488q4Bj(5134));
			tuS2kvfFbpGT2ippEH5(button, new Size(44, 25));
			JaTBXqfmq77RbSZ1JGx(button, new Point(161, 78));
			YG2EEf7YI286VulEFs9(button, new EventHandler(MflFCH0ua1));

			button = new Button();
			qRijwynQjMBsw8Ee3nF(PbGdX6n8dUYK2JLD5dN(panel), button);
			e7N7BHf4ab7QWbvY3cq(button, K2pYaAfpHarU488q4Bj(5032));
			MUbGAhfE1e40uqCkVhw(button, K2pYaAfpHarU488q4Bj(2854));
			rqhmvx7xtHGXM9pr3dK(button, K2pYaAfpHarU488q4Bj(5152));
			tuS2kvfFbpGT2ippEH5(button, new Size(44, 25));
			JaTBXqfmq77RbSZ1JGx(button, new Point(161, 109));
			YG2EEf7YI286VulEFs9(button, new EventHandler(MflFCH0ua1));

			return panel;
		}
	}
}
