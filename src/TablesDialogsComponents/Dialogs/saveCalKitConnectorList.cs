/*
 * Builds arrays of calibration-kit labels and converts between positions in those arrays and kit
 * ids. The caller sets MTCalibrator, LineType and CalMethod, then calls getCorrectConnectorType or
 * its Vesuvius variant. That call picks one list builder and stores its array in connectorType.
 * The Encode methods read a label from the stored array at a fixed slot per id, and the Decode
 * methods turn a slot back into an id, so each builder and its Encode and Decode methods must keep
 * one order. The Vesuvius path shortens the coax SOLX list to four fixed entries plus the user
 * kits marked in use, and its decoder walks the same in-use flags to undo that.
 * UserDefineStartIndex and its Vesuvius twin return a slot in those arrays, chosen from the line
 * type and method.
 */
using AC_MiddleTierPublic;
using AC_MiddleTierPublic.PostProcessing;
using AC_MiddleTierPublic.PostProcessing.Calibration;

namespace SolriFen.TablesDialogsComponents.Dialogs
{
	/// <summary>
	/// State is the calibrator reference, the two selectors and the last array built. Each list
	/// builder reads the labels afresh from the calibrator on every call, so a label changed there
	/// shows up only after the array is rebuilt.
	/// </summary>
	internal class  saveCalKitConnectorList
	{	
		/// <summary>
		/// Every label and in-use flag comes through MTCalibrator.CalKitAccess. Assign it before
		/// any list builder, either getCorrectConnectorType method or DecodeCoaxSOLX_Vesuvius runs,
		/// because each of them dereferences it and a null value throws NullReferenceException.
		/// </summary>
		public IRFCalibrator MTCalibrator;
		/// <summary>
		/// Starts as USER, which no case in UserDefineStartIndex matches. A fresh instance with a
		/// Coax line type therefore gets 0 there, and getCorrectConnectorType takes its default
		/// branch and builds the 19-entry coax SOLX list.
		/// </summary>
		private MTEnum.CalMethod calMethod = MTEnum.CalMethod.USER;
		/// <summary>
		/// The equality check only skips a same-value write. Setting a selector rebuilds nothing,
		/// so getCorrectConnectorType must be called again after a change or connectorType keeps
		/// the array for the old pair.
		/// </summary>
		public virtual MTEnum.CalMethod CalMethod
		{
			get
			{
				return calMethod;
			}
			set
			{
                if(calMethod != value){
				    calMethod = value;
                }
			}
		}
		/// <summary>
		/// Coax by default. Together with calMethod, it decides which array the
		/// getCorrectConnectorType methods build and which start slot UserDefineStartIndex returns.
		/// </summary>
		private MTEnum.LineType lineType = MTEnum.LineType.Coax;
		public virtual MTEnum.LineType LineType
		{
			get
			{
				return lineType;
			}
			set
			{
                if(lineType != value){
				    lineType = value;
                }
			}
		}
		/// <summary>
		/// Starts empty, so an Encode call made before any getCorrectConnectorType call indexes
		/// past the end and throws IndexOutOfRangeException.
		/// </summary>
		private string[] connectorType = new string[0];
		/// <summary>
		/// Returns the stored array itself, not a copy, so a caller that writes into it changes
		/// what later Encode calls return.
		/// </summary>
		public string[] ConnectorType
		{
			get
			{
				return connectorType;
			}
		}

		
		/// <summary>
		/// Picks a slot from the pair of line type and method. Coax or CoPlanarWaveGuide gives 11
		/// for T8 or QA2 and 1 for TOSM or COSM. Stripline gives 0. Waveguide gives 3 for TOSM and
		/// 0 for T8, QA2 or COSM. Every other pair, including the USER default, keeps the initial
		/// 0.
		/// </summary>
		public int UserDefineStartIndex()
		{
			int with_1 = (int) LineType;
			int result = 0;

            int with_2 = (int) CalMethod;

			// The enums are compared as ints, which gives the same result as comparing the enum
			// values directly.
			if(with_1 == (int) MTEnum.LineType.Coax || with_1 == (int) MTEnum.LineType.CoPlanarWaveGuide)
			{
				if(with_2 == (int) MTEnum.CalMethod.T8 || with_2 == (int) MTEnum.CalMethod.QA2)
				{

					// 11 is the slot of UserConnector2 in the array getCoaxSOLXList builds, which
					// is the array getCorrectConnectorType stores for this pair.
					result = 11;

				}
                else if (with_2 == (int)MTEnum.CalMethod.TOSM || with_2 == (int)MTEnum.CalMethod.COSM)
				{

					// 1 is the slot of SMA in both the coax SSL and coax SSS arrays, which TOSM
					// and COSM select.
					result = 1;

				}
            }
            else if (with_1 == (int)MTEnum.LineType.Stripline)
            {
                  // Stripline yields 0 whatever the method.
                  result = 0;
            }else if (with_1 == (int)MTEnum.LineType.Waveguide) {
				// TOSM selects the eleven-entry SSL waveguide array, where slot 3 holds WR112. The
				// other three methods give 0, the WR284 slot in every waveguide array.
				if(with_2 == (int)MTEnum.CalMethod.T8 || with_2 == (int)MTEnum.CalMethod.QA2 || with_2 == (int)MTEnum.CalMethod.COSM)
				{
					
					result=0;
				}
				else if(with_2 == (int)MTEnum.CalMethod.TOSM) 
				{
					
					result=3;
				}
			}
			
			return result;

		}
		
		
		/// <summary>
		/// Same table as UserDefineStartIndex, except that Coax or CoPlanarWaveGuide with T8 or QA2
		/// gives 4 instead of 11. Slot 4 is the first slot after the four fixed entries of the
		/// getCoaxSOLXListVesuvius array. It exists only when at least one of UserConnector2 to
		/// UserConnector9 is in use, because that array holds count plus 4 entries.
		/// </summary>
		public int UserDefineStartIndexVesuvius()
		{
			int with_1 = (int) LineType;
			int result = 0;

            int with_2 = (int) CalMethod;

            if (with_1 == (int) MTEnum.LineType.Coax || with_1 == (int) MTEnum.LineType.CoPlanarWaveGuide)
			{
                if (with_2 == (int) MTEnum.CalMethod.T8 || with_2 == (int) MTEnum.CalMethod.QA2)
				{

					// 4 points at the first in-use user kit, the one right after N, APC2_4, SMA
					// and MM3_5.
					result = 4;

				}
                else if (with_2 == (int)MTEnum.CalMethod.TOSM || with_2 == (int)MTEnum.CalMethod.COSM)
				{

					result = 1;

				}
            }
            else if (with_1 == (int)MTEnum.LineType.Stripline)
            {
                result = 0;
            }
            else if (with_1 == (int)MTEnum.LineType.Waveguide)
			{
                if (with_2 == (int)MTEnum.CalMethod.T8 || with_2 == (int)MTEnum.CalMethod.QA2 || with_2 == (int)MTEnum.CalMethod.COSM)
				{
					
					result=0;
				}
                else if (with_2 == (int)MTEnum.CalMethod.TOSM) 
				{
					
					result=3;
				}
			}
			
			return result;

		}
		
		/// <summary>
		/// Builds a fixed 19-entry array whose order EncodeCoaxSOLX and DecodeCoaxSOLX both rely
		/// on: slot 0 is G, slot 10 is UserConnector1 and slot 18 is UserConnector9. Reordering or
		/// inserting an entry here needs the same change in both of those methods.
		/// </summary>
		public string[] getCoaxSOLXList()
		{
			string[] result;
			// The size 19 equals the number of slots filled below, so adding a kit without
			// enlarging the array throws IndexOutOfRangeException.
			string[] list=new string[19];
			
			// Labels are looked up by SOLXCoaxialConnectorId, while Encode and Decode use
			// SOLXConnectorId, so the two enums are tied only by the slot numbers.
			list[0]=MTCalibrator.CalKitAccess.SOLXCoaxKits[CalKitConst.SOLXCoaxialConnectorId.G].Label;
            list[1] = MTCalibrator.CalKitAccess.SOLXCoaxKits[CalKitConst.SOLXCoaxialConnectorId.FF_Ext].Label;
            list[2] = MTCalibrator.CalKitAccess.SOLXCoaxKits[CalKitConst.SOLXCoaxialConnectorId.N].Label;
			list[3]=MTCalibrator.CalKitAccess.SOLXCoaxKits[CalKitConst.SOLXCoaxialConnectorId.APC3_5].Label;
			list[4]=MTCalibrator.CalKitAccess.SOLXCoaxKits[CalKitConst.SOLXCoaxialConnectorId.APC2_4].Label;
			list[5]=MTCalibrator.CalKitAccess.SOLXCoaxKits[CalKitConst.SOLXCoaxialConnectorId.SMA].Label;
			list[6]=MTCalibrator.CalKitAccess.SOLXCoaxKits[CalKitConst.SOLXCoaxialConnectorId.MM3_5].Label;
			list[7]=MTCalibrator.CalKitAccess.SOLXCoaxKits[CalKitConst.SOLXCoaxialConnectorId.Stripline_50].Label;
			list[8]=MTCalibrator.CalKitAccess.SOLXCoaxKits[CalKitConst.SOLXCoaxialConnectorId.Stripline_75].Label;
            list[9] = MTCalibrator.CalKitAccess.SOLXCoaxKits[CalKitConst.SOLXCoaxialConnectorId.SuperSMA].Label;
			list[10]=MTCalibrator.CalKitAccess.SOLXCoaxKits[CalKitConst.SOLXCoaxialConnectorId.UserConnector1].Label;
			list[11]=MTCalibrator.CalKitAccess.SOLXCoaxKits[CalKitConst.SOLXCoaxialConnectorId.UserConnector2].Label;
			list[12]=MTCalibrator.CalKitAccess.SOLXCoaxKits[CalKitConst.SOLXCoaxialConnectorId.UserConnector3].Label;
			list[13]=MTCalibrator.CalKitAccess.SOLXCoaxKits[CalKitConst.SOLXCoaxialConnectorId.UserConnector4].Label;
			list[14]=MTCalibrator.CalKitAccess.SOLXCoaxKits[CalKitConst.SOLXCoaxialConnectorId.UserConnector5].Label;
			list[15]=MTCalibrator.CalKitAccess.SOLXCoaxKits[CalKitConst.SOLXCoaxialConnectorId.UserConnector6].Label;
			list[16]=MTCalibrator.CalKitAccess.SOLXCoaxKits[CalKitConst.SOLXCoaxialConnectorId.UserConnector7].Label;
			list[17]=MTCalibrator.CalKitAccess.SOLXCoaxKits[CalKitConst.SOLXCoaxialConnectorId.UserConnector8].Label;
			list[18]=MTCalibrator.CalKitAccess.SOLXCoaxKits[CalKitConst.SOLXCoaxialConnectorId.UserConnector9].Label;

			result=list;
			return result;
		}
		
		/// <summary>
		/// Builds a variable-length array: the four fixed labels N, APC2_4, SMA and MM3_5, then the
		/// labels of just those kits from UserConnector2 through UserConnector9 whose InUse flag is
		/// set, in ascending id order. G, FF_Ext, APC3_5, the stripline kits, SuperSMA and
		/// UserConnector1 are left out.
		/// </summary>
		public string[] getCoaxSOLXListVesuvius()
		{
			string[] result=null;
			
			int count = 0;
            // The first pass counts the in-use user kits so the array can be sized exactly. The
            // loop steps the enum's underlying value, so it visits every value from UserConnector2
            // up to UserConnector9.
            for (CalKitConst.SOLXCoaxialConnectorId connectorId = CalKitConst.SOLXCoaxialConnectorId.UserConnector2; (int)connectorId <= (int)CalKitConst.SOLXCoaxialConnectorId.UserConnector9; connectorId++)
            {
                if (MTCalibrator.CalKitAccess.SOLXCoaxKits[connectorId].InUse)
                {
                    count++;
                }
            }
			
			// Example: with only UserConnector3 and UserConnector6 in use, count is 2 and the
			// array has 6 slots: N, APC2_4, SMA, MM3_5, then those two user labels. With none in
			// use, it has exactly 4 slots.
			string[] list=new string[count+4];
			
			// count is reused as the write cursor. The four fixed labels take slots 0 to 3, which
			// DecodeCoaxSOLX_Vesuvius maps without any lookup.
			count=0;
			
			list[count++]=MTCalibrator.CalKitAccess.SOLXCoaxKits[CalKitConst.SOLXCoaxialConnectorId.N].Label;
			list[count++]=MTCalibrator.CalKitAccess.SOLXCoaxKits[CalKitConst.SOLXCoaxialConnectorId.APC2_4].Label;
			list[count++]=MTCalibrator.CalKitAccess.SOLXCoaxKits[CalKitConst.SOLXCoaxialConnectorId.SMA].Label;
			list[count++]=MTCalibrator.CalKitAccess.SOLXCoaxKits[CalKitConst.SOLXCoaxialConnectorId.MM3_5].Label;
			
            // This pass must test the same flags as the first pass so the cursor stops exactly at
            // the array length.
            for (CalKitConst.SOLXCoaxialConnectorId connectorId = CalKitConst.SOLXCoaxialConnectorId.UserConnector2; (int)connectorId <= (int)CalKitConst.SOLXCoaxialConnectorId.UserConnector9; connectorId++)
            {
                if (MTCalibrator.CalKitAccess.SOLXCoaxKits[connectorId].InUse)
                {
                    list[count++] = MTCalibrator.CalKitAccess.SOLXCoaxKits[connectorId].Label;
                }
            }

            result = list;
			return result;
		}

		/// <summary>
		/// Nine-entry coax SSL array. EncodeCoaxSSL and DecodeCoaxSSL index by this order, N first
		/// and User last. The order differs from the coax SOLX array: N is slot 0 here but slot 2
		/// there.
		/// </summary>
		public string[] getCoaxSSLList(){
			string[] result;
			string[] list=new string[9];

			list[0]=MTCalibrator.CalKitAccess.SSLTCoaxKits[CalKitConst.SSLTCoaxialConnectorId.N].Label;
			list[1]=MTCalibrator.CalKitAccess.SSLTCoaxKits[CalKitConst.SSLTCoaxialConnectorId.SMA].Label;
			list[2]=MTCalibrator.CalKitAccess.SSLTCoaxKits[CalKitConst.SSLTCoaxialConnectorId.MM3_5].Label;
            list[3] = MTCalibrator.CalKitAccess.SSLTCoaxKits[CalKitConst.SSLTCoaxialConnectorId.APC2_4].Label;
            list[4] = MTCalibrator.CalKitAccess.SSLTCoaxKits[CalKitConst.SSLTCoaxialConnectorId.FF_Ext].Label;
			list[5]=MTCalibrator.CalKitAccess.SSLTCoaxKits[CalKitConst.SSLTCoaxialConnectorId.Stripline_50].Label;
			list[6]=MTCalibrator.CalKitAccess.SSLTCoaxKits[CalKitConst.SSLTCoaxialConnectorId.Stripline_75].Label;
            list[7] = MTCalibrator.CalKitAccess.SSLTCoaxKits[CalKitConst.SSLTCoaxialConnectorId.SuperSMA].Label;
			list[8]=MTCalibrator.CalKitAccess.SSLTCoaxKits[CalKitConst.SSLTCoaxialConnectorId.User].Label;

			result=list;
			return result;
		}
		/// <summary>
		/// Same nine slots as the SSL array, read from SSSTCoaxKits. EncodeCoaxSSS and
		/// DecodeCoaxSSS use this order.
		/// </summary>
		public string[] getCoaxSSSList(){
			string[] result;
			string[] list=new string[9];

            list[0] = MTCalibrator.CalKitAccess.SSSTCoaxKits[CalKitConst.SSSTCoaxialConnectorId.N].Label;
			list[1]=MTCalibrator.CalKitAccess.SSSTCoaxKits[CalKitConst.SSSTCoaxialConnectorId.SMA].Label;
			list[2]=MTCalibrator.CalKitAccess.SSSTCoaxKits[CalKitConst.SSSTCoaxialConnectorId.MM3_5].Label;
			list[3]=MTCalibrator.CalKitAccess.SSSTCoaxKits[CalKitConst.SSSTCoaxialConnectorId.APC2_4].Label;
			list[4]=MTCalibrator.CalKitAccess.SSSTCoaxKits[CalKitConst.SSSTCoaxialConnectorId.FF_Ext].Label;
			list[5]=MTCalibrator.CalKitAccess.SSSTCoaxKits[CalKitConst.SSSTCoaxialConnectorId.Stripline_50].Label;
			list[6]=MTCalibrator.CalKitAccess.SSSTCoaxKits[CalKitConst.SSSTCoaxialConnectorId.Stripline_75].Label;
            list[7] = MTCalibrator.CalKitAccess.SSSTCoaxKits[CalKitConst.SSSTCoaxialConnectorId.SuperSMA].Label;
			list[8]=MTCalibrator.CalKitAccess.SSSTCoaxKits[CalKitConst.SSSTCoaxialConnectorId.User].Label;

			result=list;
			return result;
		}
		
		/// <summary>
		/// Eight waveguide sizes, WR284 to WR34, read from the SOLX waveguide kits in the slot
		/// order that EncodeWaveguideSOLX and DecodeWaveguideSOLX use.
		/// </summary>
		public string[] getWaveguideSOLXList(){
			string[] result;
			string[] list=new string[8];

            list[0] = MTCalibrator.CalKitAccess.SOLXWaveGuideKits[CalKitConst.SOLXWaveGuideKitId.WR284].Label;
            list[1] = MTCalibrator.CalKitAccess.SOLXWaveGuideKits[CalKitConst.SOLXWaveGuideKitId.WR187].Label;
			list[2]=MTCalibrator.CalKitAccess.SOLXWaveGuideKits[CalKitConst.SOLXWaveGuideKitId.WR137].Label;
			list[3]=MTCalibrator.CalKitAccess.SOLXWaveGuideKits[CalKitConst.SOLXWaveGuideKitId.WR112].Label;
			list[4]=MTCalibrator.CalKitAccess.SOLXWaveGuideKits[CalKitConst.SOLXWaveGuideKitId.WR90].Label;
			list[5]=MTCalibrator.CalKitAccess.SOLXWaveGuideKits[CalKitConst.SOLXWaveGuideKitId.WR62].Label;
			list[6]=MTCalibrator.CalKitAccess.SOLXWaveGuideKits[CalKitConst.SOLXWaveGuideKitId.WR42].Label;
			list[7]=MTCalibrator.CalKitAccess.SOLXWaveGuideKits[CalKitConst.SOLXWaveGuideKitId.WR34].Label;

			result=list;
			return result;
		}

		/// <summary>
		/// At eleven entries this is the longest waveguide array: WR28, WR22 and WR19 follow WR34.
		/// EncodeWaveguideSSL and DecodeWaveguideSSL cover all eleven slots.
		/// </summary>
		public string[] getWaveguideSSLList(){
			string[] result;
			string[] list=new string[11];

			list[0]=MTCalibrator.CalKitAccess.SSLTWaveGuideKits[CalKitConst.SSLTWaveGuideKitId.WR284].Label;
			list[1]=MTCalibrator.CalKitAccess.SSLTWaveGuideKits[CalKitConst.SSLTWaveGuideKitId.WR187].Label;
			list[2]=MTCalibrator.CalKitAccess.SSLTWaveGuideKits[CalKitConst.SSLTWaveGuideKitId.WR137].Label;
			list[3]=MTCalibrator.CalKitAccess.SSLTWaveGuideKits[CalKitConst.SSLTWaveGuideKitId.WR112].Label;
			list[4]=MTCalibrator.CalKitAccess.SSLTWaveGuideKits[CalKitConst.SSLTWaveGuideKitId.WR90].Label;
			list[5]=MTCalibrator.CalKitAccess.SSLTWaveGuideKits[CalKitConst.SSLTWaveGuideKitId.WR62].Label;
			list[6]=MTCalibrator.CalKitAccess.SSLTWaveGuideKits[CalKitConst.SSLTWaveGuideKitId.WR42].Label;
			list[7]=MTCalibrator.CalKitAccess.SSLTWaveGuideKits[CalKitConst.SSLTWaveGuideKitId.WR34].Label;
			list[8]=MTCalibrator.CalKitAccess.SSLTWaveGuideKits[CalKitConst.SSLTWaveGuideKitId.WR28].Label;
			list[9]=MTCalibrator.CalKitAccess.SSLTWaveGuideKits[CalKitConst.SSLTWaveGuideKitId.WR22].Label;
			list[10]=MTCalibrator.CalKitAccess.SSLTWaveGuideKits[CalKitConst.SSLTWaveGuideKitId.WR19].Label;

			result=list;
			return result;
		}

		/// <summary>
		/// Eight entries like the SOLX waveguide array, read from SSSTWaveGuideKits in the order
		/// EncodeWaveguideSSS and DecodeWaveguideSSS use.
		/// </summary>
		public string[] getWaveguideSSSList(){
			string[] result;
			string[] list=new string[8];

            list[0] = MTCalibrator.CalKitAccess.SSSTWaveGuideKits[CalKitConst.SSSTWaveGuideKitId.WR284].Label;
            list[1] = MTCalibrator.CalKitAccess.SSSTWaveGuideKits[CalKitConst.SSSTWaveGuideKitId.WR187].Label;
			list[2]=MTCalibrator.CalKitAccess.SSSTWaveGuideKits[CalKitConst.SSSTWaveGuideKitId.WR137].Label;
			list[3]=MTCalibrator.CalKitAccess.SSSTWaveGuideKits[CalKitConst.SSSTWaveGuideKitId.WR112].Label;
			list[4]=MTCalibrator.CalKitAccess.SSSTWaveGuideKits[CalKitConst.SSSTWaveGuideKitId.WR90].Label;
			list[5]=MTCalibrator.CalKitAccess.SSSTWaveGuideKits[CalKitConst.SSSTWaveGuideKitId.WR62].Label;
			list[6]=MTCalibrator.CalKitAccess.SSSTWaveGuideKits[CalKitConst.SSSTWaveGuideKitId.WR42].Label;
			list[7]=MTCalibrator.CalKitAccess.SSSTWaveGuideKits[CalKitConst.SSSTWaveGuideKitId.WR34].Label;

			result=list;
			return result;
		}

		/// <summary>
		/// Replaces connectorType with the array for the current LineType and CalMethod, so it must
		/// run after both selectors are set and before any Encode call. Coax and CoPlanarWaveGuide
		/// share the coax lists. Stripline and any other line type take the default and get the
		/// coax SOLX list.
		/// </summary>
		public void  getCorrectConnectorType()
		{
            switch (LineType)
            {
                case MTEnum.LineType.Coax:
                case MTEnum.LineType.CoPlanarWaveGuide:
                    {
                        switch (CalMethod)
                        {
                            case MTEnum.CalMethod.T8:
                            case MTEnum.CalMethod.QA2:
                                {
                                    connectorType = getCoaxSOLXList();
								break;
							}
                            case MTEnum.CalMethod.TOSM:
                                {
                                    connectorType = getCoaxSSLList();
								break;
							}
						case MTEnum.CalMethod.COSM:
							{
								connectorType = getCoaxSSSList();
								break;
							}
						// USER, or any other unlisted method, on a coax line gets the 19-entry
						// coax SOLX array.
						default:
							{
								connectorType = getCoaxSOLXList();
								break;
							}
					}
					break;
				}
            case MTEnum.LineType.Waveguide:
                {
                    switch (CalMethod)
                    {

                            case MTEnum.CalMethod.T8:
                            case MTEnum.CalMethod.QA2:
						{
							connectorType=getWaveguideSOLXList();
							break;
						}
                            case MTEnum.CalMethod.TOSM:
						{
							connectorType=getWaveguideSSLList();
							break;
						}
						case MTEnum.CalMethod.COSM:
						{
							connectorType=getWaveguideSSSList();
							break;
						}
						// On Waveguide, an unlisted method gets the SSL waveguide array, not the
						// SOLX one, unlike the coax default.
						default:
						{
							connectorType=getWaveguideSSLList();
							break;
						}
					}
					break;
				}
			// This branch is where Stripline lands, since no case names it.
			default:
				{
					connectorType=getCoaxSOLXList();
					break;
				}
			}
		}
		
		/// <summary>
		/// Differs from getCorrectConnectorType only for Coax or CoPlanarWaveGuide with T8 or QA2,
		/// which get the shortened array. For that case, use DecodeCoaxSOLX_Vesuvius and
		/// UserDefineStartIndexVesuvius, not the plain decoder and start index.
		/// </summary>
		public void  getCorrectConnectorTypeVesuvius()
		{
            switch (LineType)
            {
                case MTEnum.LineType.Coax:
                case MTEnum.LineType.CoPlanarWaveGuide:
                    {
                        switch (CalMethod)
                        {
                            case MTEnum.CalMethod.T8:
                            case MTEnum.CalMethod.QA2:
                                {
                                    connectorType = getCoaxSOLXListVesuvius();
								break;
							}
                            case MTEnum.CalMethod.TOSM:
                                {
                                    connectorType = getCoaxSSLList();
								break;
							}
						case MTEnum.CalMethod.COSM:
							{
								connectorType = getCoaxSSSList();
								break;
							}
						// The default still builds the full 19-entry array, so positions from a
						// USER setup here follow EncodeCoaxSOLX and DecodeCoaxSOLX, not the
						// Vesuvius decoder.
						default:
							{
								connectorType = getCoaxSOLXList();
								break;
							}
					}
					break;
				}
                case MTEnum.LineType.Waveguide:
                    {
                        switch (CalMethod)
                        {

                            case MTEnum.CalMethod.T8:
                            case MTEnum.CalMethod.QA2:
						{
							connectorType=getWaveguideSOLXList();
							break;
						}
                            case MTEnum.CalMethod.TOSM:
						{
							connectorType=getWaveguideSSLList();
							break;
						}
						case MTEnum.CalMethod.COSM:
						{
							connectorType=getWaveguideSSSList();
							break;
						}
						default:
						{
							connectorType=getWaveguideSSLList();
							break;
						}
					}
					break;
				}
			default:
				{
					connectorType=getCoaxSOLXList();
					break;
				}
			}
		}
		
		/// <summary>
		/// Returns the label at the slot getCoaxSOLXList gives this id, read from whatever array
		/// was stored last. It matches the id only when that array is the 19-entry coax SOLX one,
		/// and a shorter stored array throws IndexOutOfRangeException for high slots. An id no case
		/// lists returns the empty string.
		/// </summary>
		public string EncodeCoaxSOLX(CalKitConst.SOLXConnectorId type)
		{
			string result="";
			switch (type)
			{
                case CalKitConst.SOLXConnectorId.G:
						result=ConnectorType[0];
						break;
                case CalKitConst.SOLXConnectorId.FF_Ext:
						result=ConnectorType[1];
						break;
                case CalKitConst.SOLXConnectorId.N:
						result=ConnectorType[2];
						break;
                case CalKitConst.SOLXConnectorId.APC3_5:
						result=ConnectorType[3];
						break;
                case CalKitConst.SOLXConnectorId.APC2_4:
						result=ConnectorType[4];
						break;
                case CalKitConst.SOLXConnectorId.SMA:
						result=ConnectorType[5];
						break;
                case CalKitConst.SOLXConnectorId.MM3_5:
						result=ConnectorType[6];
						break;
                case CalKitConst.SOLXConnectorId.Stripline_50:
						result=ConnectorType[7];
						break;
                case CalKitConst.SOLXConnectorId.Stripline_75:
						result=ConnectorType[8];
						break;
                case CalKitConst.SOLXConnectorId.SuperSMA:
						result=ConnectorType[9];
						break;
                case CalKitConst.SOLXConnectorId.UserConnector1:
						result=ConnectorType[10];
						break;
                case CalKitConst.SOLXConnectorId.UserConnector2:
						result=ConnectorType[11];
						break;
                case CalKitConst.SOLXConnectorId.UserConnector3:
						result=ConnectorType[12];
						break;
                case CalKitConst.SOLXConnectorId.UserConnector4:
						result=ConnectorType[13];
						break;
                case CalKitConst.SOLXConnectorId.UserConnector5:
						result=ConnectorType[14];
						break;
                case CalKitConst.SOLXConnectorId.UserConnector6:
						result=ConnectorType[15];
						break;
                case CalKitConst.SOLXConnectorId.UserConnector7:
						result=ConnectorType[16];
						break;
                case CalKitConst.SOLXConnectorId.UserConnector8:
						result=ConnectorType[17];
						break;
                case CalKitConst.SOLXConnectorId.UserConnector9:
						result=ConnectorType[18];
						break;
			}
			return result;
		}
		
		/// <summary>
		/// Slots follow getCoaxSSLList, so the stored array should come from a TOSM coax build. For
		/// example, SMA reads slot 1 and User reads slot 8. An unlisted id returns the empty
		/// string.
		/// </summary>
		public string EncodeCoaxSSL(CalKitConst.SSLTConnectorId type)
		{
			string result="";
			switch (type)
			{
                case CalKitConst.SSLTConnectorId.N:
						result=ConnectorType[0];
						break;
                case CalKitConst.SSLTConnectorId.SMA:
						result=ConnectorType[1];
						break;
                case CalKitConst.SSLTConnectorId.MM3_5:
						result=ConnectorType[2];
						break;
                case CalKitConst.SSLTConnectorId.APC2_4:
						result=ConnectorType[3];
						break;
                case CalKitConst.SSLTConnectorId.FF_Ext:
						result=ConnectorType[4];
						break;
                case CalKitConst.SSLTConnectorId.Stripline_50:
						result=ConnectorType[5];
						break;
                case CalKitConst.SSLTConnectorId.Stripline_75:
						result=ConnectorType[6];
						break;
                case CalKitConst.SSLTConnectorId.SuperSMA:
						result=ConnectorType[7];
						break;
				case CalKitConst.SSLTConnectorId.User:
						result=ConnectorType[8];
						break;
			}
			return result;
		}
		
		/// <summary>
		/// Mirrors EncodeCoaxSSL with the SSST enum. A COSM coax build stores the array whose slots
		/// these cases read.
		/// </summary>
		public string EncodeCoaxSSS(CalKitConst.SSSTConnectorId type)
		{
			string result="";
			switch (type)
			{
                case CalKitConst.SSSTConnectorId.N:
						result=ConnectorType[0];
						break;
                case CalKitConst.SSSTConnectorId.SMA:
						result=ConnectorType[1];
						break;
                case CalKitConst.SSSTConnectorId.MM3_5:
						result=ConnectorType[2];
						break;
                case CalKitConst.SSSTConnectorId.APC2_4:
						result=ConnectorType[3];
						break;
                case CalKitConst.SSSTConnectorId.FF_Ext:
						result=ConnectorType[4];
						break;
                case CalKitConst.SSSTConnectorId.Stripline_50:
						result=ConnectorType[5];
						break;
                case CalKitConst.SSSTConnectorId.Stripline_75:
						result=ConnectorType[6];
						break;
                case CalKitConst.SSSTConnectorId.SuperSMA:
						result=ConnectorType[7];
						break;
				case CalKitConst.SSSTConnectorId.User:
						result=ConnectorType[8];
						break;
			}
			return result;
		}
		
		/// <summary>
		/// Reads slots 0 to 7 in getWaveguideSOLXList order, which is what a Waveguide build with
		/// T8 or QA2 stores.
		/// </summary>
		public string EncodeWaveguideSOLX(CalKitConst.SOLXWaveGuideKitId type)
		{
			string result="";
			switch (type)
			{
                case CalKitConst.SOLXWaveGuideKitId.WR284:
						result=ConnectorType[0];
						break;
                case CalKitConst.SOLXWaveGuideKitId.WR187:
						result=ConnectorType[1];
						break;
                case CalKitConst.SOLXWaveGuideKitId.WR137:
						result=ConnectorType[2];
						break;
                case CalKitConst.SOLXWaveGuideKitId.WR112:
						result=ConnectorType[3];
						break;
                case CalKitConst.SOLXWaveGuideKitId.WR90:
						result=ConnectorType[4];
						break;
                case CalKitConst.SOLXWaveGuideKitId.WR62:
						result=ConnectorType[5];
						break;
                case CalKitConst.SOLXWaveGuideKitId.WR42:
						result=ConnectorType[6];
						break;
				case CalKitConst.SOLXWaveGuideKitId.WR34:
						result=ConnectorType[7];
						break;
			}
			return result;
		}
		
		/// <summary>
		/// WR19 reads slot 10, so the stored array must be the eleven-entry SSL waveguide array.
		/// With an eight-entry array stored, WR28, WR22 and WR19 throw IndexOutOfRangeException.
		/// </summary>
		public string EncodeWaveguideSSL(CalKitConst.SSLTWaveGuideKitId type)
		{
			string result="";
			switch (type)
			{
                case CalKitConst.SSLTWaveGuideKitId.WR284:
						result=ConnectorType[0];
						break;
                case CalKitConst.SSLTWaveGuideKitId.WR187:
						result=ConnectorType[1];
						break;
                case CalKitConst.SSLTWaveGuideKitId.WR137:
						result=ConnectorType[2];
						break;
                case CalKitConst.SSLTWaveGuideKitId.WR112:
						result=ConnectorType[3];
						break;
                case CalKitConst.SSLTWaveGuideKitId.WR90:
						result=ConnectorType[4];
						break;
                case CalKitConst.SSLTWaveGuideKitId.WR62:
						result=ConnectorType[5];
						break;
                case CalKitConst.SSLTWaveGuideKitId.WR42:
						result=ConnectorType[6];
						break;
                case CalKitConst.SSLTWaveGuideKitId.WR34:
						result=ConnectorType[7];
						break;
                case CalKitConst.SSLTWaveGuideKitId.WR28:
						result=ConnectorType[8];
						break;
                case CalKitConst.SSLTWaveGuideKitId.WR22:
						result=ConnectorType[9];
						break;
				case CalKitConst.SSLTWaveGuideKitId.WR19:
						result=ConnectorType[10];
						break;
			}
			return result;
		}
		
		/// <summary>
		/// Same eight slots as EncodeWaveguideSOLX, matched to getWaveguideSSSList, the array a
		/// Waveguide COSM build stores.
		/// </summary>
		public string EncodeWaveguideSSS(CalKitConst.SSSTWaveGuideKitId type)
		{
			string result="";
			switch (type)
			{
                case CalKitConst.SSSTWaveGuideKitId.WR284:
						result=ConnectorType[0];
						break;
                case CalKitConst.SSSTWaveGuideKitId.WR187:
						result=ConnectorType[1];
						break;
                case CalKitConst.SSSTWaveGuideKitId.WR137:
						result=ConnectorType[2];
						break;
                case CalKitConst.SSSTWaveGuideKitId.WR112:
						result=ConnectorType[3];
						break;
                case CalKitConst.SSSTWaveGuideKitId.WR90:
						result=ConnectorType[4];
						break;
                case CalKitConst.SSSTWaveGuideKitId.WR62:
						result=ConnectorType[5];
						break;
                case CalKitConst.SSSTWaveGuideKitId.WR42:
						result=ConnectorType[6];
						break;
				case CalKitConst.SSSTWaveGuideKitId.WR34:
						result=ConnectorType[7];
						break;
			}
			return result;
		}
		
		/// <summary>
		/// Inverse of EncodeCoaxSOLX: a slot in the 19-entry array becomes its id. For example, 11
		/// gives UserConnector2, the value UserDefineStartIndex returns for a coax T8 or QA2 setup.
		/// Slots outside 0 to 18, such as -1 or 19, return SMA.
		/// </summary>
		public CalKitConst.SOLXConnectorId DecodeCoaxSOLX(int ConnectorIndex)
		{
			CalKitConst.SOLXConnectorId result=CalKitConst.SOLXConnectorId.SMA;
			
			switch (ConnectorIndex)
			{
				case 0:
                    result = CalKitConst.SOLXConnectorId.G;
						break;
				case 1:
                    result = CalKitConst.SOLXConnectorId.FF_Ext;
						break;
				case 2:
                    result = CalKitConst.SOLXConnectorId.N;
						break;
				case 3:
                    result = CalKitConst.SOLXConnectorId.APC3_5;
						break;
				case 4:
                    result = CalKitConst.SOLXConnectorId.APC2_4;
						break;
				case 5:
                    result = CalKitConst.SOLXConnectorId.SMA;
						break;
				case 6:
                    result = CalKitConst.SOLXConnectorId.MM3_5;
						break;
				case 7:
					result=CalKitConst.SOLXConnectorId.Stripline_50;
						break;
				case 8:
					result=CalKitConst.SOLXConnectorId.Stripline_75;
						break;
				case 9:
					result=CalKitConst.SOLXConnectorId.SuperSMA;
						break;
				case 10:
                    result = CalKitConst.SOLXConnectorId.UserConnector1;
						break;
				case 11:
					result=CalKitConst.SOLXConnectorId.UserConnector2;
						break;
				case 12:
					result=CalKitConst.SOLXConnectorId.UserConnector3;
						break;
				case 13:
					result=CalKitConst.SOLXConnectorId.UserConnector4;
						break;
				case 14:
					result=CalKitConst.SOLXConnectorId.UserConnector5;
						break;
				case 15:
					result=CalKitConst.SOLXConnectorId.UserConnector6;
						break;
				case 16:
					result=CalKitConst.SOLXConnectorId.UserConnector7;
						break;
				case 17:
                    result = CalKitConst.SOLXConnectorId.UserConnector8;
						break;
				case 18:
                    result = CalKitConst.SOLXConnectorId.UserConnector9;
						break;
			}
			
			return result;
			
		}
		
		/// <summary>
		/// Maps a position in the Vesuvius list back to an id. Positions from 4 on map to the
		/// in-use kits from UserConnector2 to UserConnector9, in the order getCoaxSOLXListVesuvius
		/// appends them. Any index not listed, including negatives, returns SMA.
		/// </summary>
		public CalKitConst.SOLXConnectorId DecodeCoaxSOLX_Vesuvius(int ConnectorIndex)
		{
			CalKitConst.SOLXConnectorId result=CalKitConst.SOLXConnectorId.SMA;
			
			// Turn the compacted list position into the position the switch below expects.
			if (ConnectorIndex >= 4)
			{
				// position counts the in-use kits in the same order getCoaxSOLXListVesuvius laid
				// them out, starting right after the four fixed entries.
				int position = 4;
				for (CalKitConst.SOLXCoaxialConnectorId connectorId = CalKitConst.SOLXCoaxialConnectorId.UserConnector2; (int)connectorId <= (int)CalKitConst.SOLXCoaxialConnectorId.UserConnector9; connectorId++)
				{
					if (MTCalibrator.CalKitAccess.SOLXCoaxKits[connectorId].InUse)
					{
						if (position == ConnectorIndex)
						{
							// The shortened slot is rewritten as 4 plus the kit's offset from
							// UserConnector2, the form the switch below reads. Example: with only
							// UserConnector3 and UserConnector6 in use, index 5 skips
							// UserConnector2, passes UserConnector3 at position 4, and matches
							// UserConnector6 at position 5. It then becomes 4 plus
							// UserConnector6's offset from UserConnector2.
							ConnectorIndex = 4 + ((int)connectorId - (int)CalKitConst.SOLXCoaxialConnectorId.UserConnector2);
							break;
						}
						position++;
					}
				}
			}
			
			// Slots 0 to 3 reach the switch unchanged. If no in-use kit sits at a position of 4 or
			// more, the loop ends without rewriting, so the switch reads the original value as it
			// stands, and values above 11 fall to the SMA default.
			switch (ConnectorIndex)
			{
				case 0:
					 result=CalKitConst.SOLXConnectorId.N;
						break;
				case 1:
					 result=CalKitConst.SOLXConnectorId.APC2_4;
						break;
				case 2:
					 result=CalKitConst.SOLXConnectorId.SMA;
						break;
				case 3:
					 result=CalKitConst.SOLXConnectorId.MM3_5;
						break;
				case 4:
					 result=CalKitConst.SOLXConnectorId.UserConnector2;
						break;
				case 5:
					 result=CalKitConst.SOLXConnectorId.UserConnector3;
						break;
				case 6:
					 result=CalKitConst.SOLXConnectorId.UserConnector4;
						break;
				case 7:
					 result=CalKitConst.SOLXConnectorId.UserConnector5;
						break;
				case 8:
					 result=CalKitConst.SOLXConnectorId.UserConnector6;
						break;
				case 9:
					 result=CalKitConst.SOLXConnectorId.UserConnector7;
						break;
				case 10:
					 result=CalKitConst.SOLXConnectorId.UserConnector8;
						break;
				case 11:
					 result=CalKitConst.SOLXConnectorId.UserConnector9;
						break;
			}
			
			return result;
			
		}
		
		/// <summary>
		/// Inverse of EncodeCoaxSSL over slots 0 to 8. Any other value returns N, which is also the
		/// slot 0 id, so a bad slot cannot be told apart from the first entry.
		/// </summary>
		public CalKitConst.SSLTConnectorId DecodeCoaxSSL(int ConnectorIndex)
		{
			CalKitConst.SSLTConnectorId result = CalKitConst.SSLTConnectorId.N;
			
					switch (ConnectorIndex)
					{
						case 0:
							 result = CalKitConst.SSLTConnectorId.N;
								break;
						case 1:
							 result = CalKitConst.SSLTConnectorId.SMA;
								break;
						case 2:
							 result = CalKitConst.SSLTConnectorId.MM3_5;
								break;
						case 3:
							 result = CalKitConst.SSLTConnectorId.APC2_4;
								break;
						case 4:
							 result = CalKitConst.SSLTConnectorId.FF_Ext;
								break;
						case 5:
							 result = CalKitConst.SSLTConnectorId.Stripline_50;
								break;
						case 6:
							 result = CalKitConst.SSLTConnectorId.Stripline_75;
								break;
						case 7:
							 result = CalKitConst.SSLTConnectorId.SuperSMA;
								break;
						case 8:
							 result = CalKitConst.SSLTConnectorId.User;
								break;
					}
					
					return result;
		}
		
		/// <summary>
		/// Same mapping and N default as DecodeCoaxSSL, but with the SSST enum to pair with
		/// EncodeCoaxSSS.
		/// </summary>
		public CalKitConst.SSSTConnectorId DecodeCoaxSSS(int ConnectorIndex)
		{
			CalKitConst.SSSTConnectorId result = CalKitConst.SSSTConnectorId.N;
			
					switch (ConnectorIndex)
					{
						case 0:
							 result = CalKitConst.SSSTConnectorId.N;
								break;
						case 1:
							 result = CalKitConst.SSSTConnectorId.SMA;
								break;
						case 2:
							 result = CalKitConst.SSSTConnectorId.MM3_5;
								break;
						case 3:
							 result = CalKitConst.SSSTConnectorId.APC2_4;
								break;
						case 4:
							 result = CalKitConst.SSSTConnectorId.FF_Ext;
								break;
						case 5:
							 result = CalKitConst.SSSTConnectorId.Stripline_50;
								break;
						case 6:
							 result = CalKitConst.SSSTConnectorId.Stripline_75;
								break;
						case 7:
							 result = CalKitConst.SSSTConnectorId.SuperSMA;
								break;
						case 8:
							 result = CalKitConst.SSSTConnectorId.User;
								break;
					}
					
					return result;
		}
		
		/// <summary>
		/// Any value outside 0 to 7 returns WR284, the same id as slot 0.
		/// </summary>
		public CalKitConst.SOLXWaveGuideKitId DecodeWaveguideSOLX(int KitIndex)
		{
			CalKitConst.SOLXWaveGuideKitId result = CalKitConst.SOLXWaveGuideKitId.WR284;
			
					switch (KitIndex)
					{
						case 0:
                            result = CalKitConst.SOLXWaveGuideKitId.WR284;
								break;
						case 1:
                            result = CalKitConst.SOLXWaveGuideKitId.WR187;
								break;
						case 2:
                            result = CalKitConst.SOLXWaveGuideKitId.WR137;
								break;
						case 3:
                            result = CalKitConst.SOLXWaveGuideKitId.WR112;
								break;
						case 4:
                            result = CalKitConst.SOLXWaveGuideKitId.WR90;
								break;
						case 5:
                            result = CalKitConst.SOLXWaveGuideKitId.WR62;
								break;
						case 6:
                            result = CalKitConst.SOLXWaveGuideKitId.WR42;
								break;
						case 7:
							 result = CalKitConst.SOLXWaveGuideKitId.WR34;
								break;
					}
					
					return result;
		}
		
		/// <summary>
		/// Covers 0 to 10 to match the eleven-entry SSL waveguide array. Other values return WR284.
		/// </summary>
		public CalKitConst.SSLTWaveGuideKitId DecodeWaveguideSSL(int KitIndex)
		{
			CalKitConst.SSLTWaveGuideKitId result = CalKitConst.SSLTWaveGuideKitId.WR284;
			
					switch (KitIndex)
					{
						case 0:
                            result = CalKitConst.SSLTWaveGuideKitId.WR284;
								break;
						case 1:
                            result = CalKitConst.SSLTWaveGuideKitId.WR187;
								break;
						case 2:
                            result = CalKitConst.SSLTWaveGuideKitId.WR137;
								break;
						case 3:
                            result = CalKitConst.SSLTWaveGuideKitId.WR112;
								break;
						case 4:
                            result = CalKitConst.SSLTWaveGuideKitId.WR90;
								break;
						case 5:
                            result = CalKitConst.SSLTWaveGuideKitId.WR62;
								break;
						case 6:
                            result = CalKitConst.SSLTWaveGuideKitId.WR42;
								break;
						case 7:
							 result = CalKitConst.SSLTWaveGuideKitId.WR34;
								break;
						case 8:
							 result = CalKitConst.SSLTWaveGuideKitId.WR28;
								break;
						case 9:
					 		result = CalKitConst.SSLTWaveGuideKitId.WR22;
								break;
						case 10:
							 result = CalKitConst.SSLTWaveGuideKitId.WR19;
								break;
					}
					
					return result;
		}
		
		/// <summary>
		/// Eight slots like DecodeWaveguideSOLX, so 8 and above, or a negative value, return WR284.
		/// </summary>
		public CalKitConst.SSSTWaveGuideKitId DecodeWaveguideSSS(int KitIndex)
		{
			CalKitConst.SSSTWaveGuideKitId result = CalKitConst.SSSTWaveGuideKitId.WR284;
			
					switch (KitIndex)
					{
						case 0:
                            result = CalKitConst.SSSTWaveGuideKitId.WR284;
								break;
						case 1:
                            result = CalKitConst.SSSTWaveGuideKitId.WR187;
								break;
						case 2:
                            result = CalKitConst.SSSTWaveGuideKitId.WR137;
								break;
						case 3:
                            result = CalKitConst.SSSTWaveGuideKitId.WR112;
								break;
						case 4:
                            result = CalKitConst.SSSTWaveGuideKitId.WR90;
								break;
						case 5:
                            result = CalKitConst.SSSTWaveGuideKitId.WR62;
								break;
						case 6:
                            result = CalKitConst.SSSTWaveGuideKitId.WR42;
								break;
						case 7:
							 result = CalKitConst.SSSTWaveGuideKitId.WR34;
								break;
					}
					
					return result;
		}
	}
}
