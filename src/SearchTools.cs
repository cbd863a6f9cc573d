using System;
using System.IO.Ports;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Security.Cryptography;
using System.Windows.Forms;
using System.Runtime.Remoting;

namespace DorviTec //just a temp Space 
{
	public class SearchTools //make _methods_ public as needed
    {
        int[,] tempStorage = new int[4, 2];        
		int binSearchLoopCounter = 0;
		bool binSearchRunOnceMore = false;
		int RecentValueThatWasTooLarge = 0;
		int RecentValueThatWasTooSmall = 0;
        int[] recentValuesGenerateNextTryValues = new int[4];

        private void addToArrayBinSearch(int ValueToTry, int MeasureedResultValue)
        {
            for (int i = tempStorage.GetLength(0) - 1; i > 0; i--)
            {
                for (int j = 0; j < tempStorage.GetLength(1); j++)
                {
                    tempStorage[i, j] = tempStorage[i - 1, j];
                }
            }
            tempStorage[0, 0] = ValueToTry;
            tempStorage[0, 1] = MeasureedResultValue;
        }//Method End = addToArrayBinSearch

		private int setLargestLoopCounterValue(int MaximumNumberOfLoops){
			// A negative limit is used as its absolute value and zero is replaced by 20. Example:
			// -7 gives 7, 50 stays 50.
			if(MaximumNumberOfLoops < 0) MaximumNumberOfLoops *= -1; else if(MaximumNumberOfLoops == 0) MaximumNumberOfLoops =20;
			return MaximumNumberOfLoops;
		}//end setLargestLoopCounter

		private bool binSearch_select__MakeNextTryALargerValue(int MeasureedResultValue, int searchTargetValue, bool largerTryValuesResultinLargerMeasuredValues){
			bool rtn = true;
			if(largerTryValuesResultinLargerMeasuredValues){
				if(MeasureedResultValue < searchTargetValue) rtn = true; else rtn = false;
			}else{
				if(MeasureedResultValue > searchTargetValue) rtn = true; else rtn = false;
			}
			return rtn;
		}//end binSearch_MakeNextTryALargerValue


		
        private void binSearchResetVariables(int LargestPossibleSearchValue, int SmallestPossibleSearchValue)
        {
			for (int i =0; i<tempStorage.GetLength(0); i++)
            {
                for (int j = 0; j < tempStorage.GetLength(1); j++)
                    tempStorage[i, j] = 0;
            }
            tempStorage[0, 0] = -9999;
            RecentValueThatWasTooLarge = LargestPossibleSearchValue;
            RecentValueThatWasTooSmall = SmallestPossibleSearchValue;
            binSearchLoopCounter = 0;
            binSearchRunOnceMore = false;
		}//end binSearchResetVariables()

		private void binSearchArray_putClosestresultIntoIndexZero(int searchTargetValue){
			//assumes that the array is (x,2) in size otherwise wont work. 
			//loops through from i == 0 until end of array. Tests X index value versus X+1. if tempStorage[i,1] closer to searchTargetValue than tempStorage[i+1,1] => i-- and loop though again
			//At end of loopingthrough array the best result should be at position tempStorage[0,]
			bool loop = true;
			int i =0;
			while(loop==true){				
				// Repeated adjacent swaps restarting from the front until no pair is out of order;
				// only row 0 is promised to be closest, ties keep their order. Needs at least two
				// rows or i+1 runs past the end.
				int tempStorage_temporaryHoldingArray = Math.Abs(searchTargetValue - tempStorage[i,1]);
				int nextVal = Math.Abs(searchTargetValue - tempStorage[i+1,1]);
				if(tempStorage_temporaryHoldingArray > nextVal){
					int[,] tempVar =  new int[1,2];
					tempVar[0,0] = tempStorage[i,0];
					tempVar[0,1] = tempStorage[i,1];
					
					tempStorage[i,0] = tempStorage[i+1,0];
					tempStorage[i,1] = tempStorage[i+1,1];
					
					tempStorage[i+1,0] = tempVar[0,0];
					tempStorage[i+1,1] = tempVar[0,1];
					i = -1;//starts back over
				}						
				i++;
				// Stops once i reaches the last row, so the last comparison made is between the
				// final two rows.
				if(i == tempStorage.GetLength(0)-1) loop = false;
			}
		}//end binSearchArray_putClosestresultIntoIndexZero

		private int[,] binSearchArray_putClosestresultIntoIndexZero(int[,] input, int searchTargetValue){
			//assumes that the array is (x,2) in size otherwise wont work. 
			//loops through from i == 0 until end of array. Tests X index value versus X+1. if tempStorage[i,1] closer to searchTargetValue than tempStorage[i+1,1] => i-- and loop though again
			//At end of loopingthrough array the best result should be at position tempStorage[0,]
			if(input.GetLength(0) <= 1) return input;
			bool loop = true;
			int i =0;
			while(loop==true){				
				int tempStorage_temporaryHoldingArray = Math.Abs(searchTargetValue - input[i,1]);
				int nextVal = Math.Abs(searchTargetValue - input[i+1,1]);
				if(tempStorage_temporaryHoldingArray > nextVal){
					int[,] tempVar =  new int[1,2];
					tempVar[0,0] = input[i,0];
					tempVar[0,1] = input[i,1];
					
					input[i,0] = input[i+1,0];
					input[i,1] = input[i+1,1];
					
					input[i+1,0] = tempVar[0,0];
					input[i+1,1] = tempVar[0,1];
					i = -1;//starts back over
				}						
				i++;
				if(i == input.GetLength(0)-1) loop = false;
			}
			return input;
		}//end binSearchArray_putClosestresultIntoIndexZero w/ params

		private int[,] binSearchArray_putJustMoreThanIntoIndexZero(int searchTargetValue){
			int[,] temp1 = binSearchArray_removeSmallerValues(searchTargetValue, tempStorage);
			int[,] rtn = binSearchArray_putClosestresultIntoIndexZero(temp1, searchTargetValue);
			return rtn;
		}//end binSearchArray_putJustMoreThanIntoIndexZero
		
		private int[,] binSearchArray_putJustLessThanIntoIndexZero(int searchTargetValue){
			int[,] temp1 = binSearchArray_removeLargerValues(searchTargetValue, tempStorage);
			int[,] rtn = binSearchArray_putClosestresultIntoIndexZero(temp1, searchTargetValue);
			return rtn;
		}//end binSearchArray_putJustLessThanIntoIndexZero	

		private int[,] binSearchArray_removeSmallerValues(int cutOffValue,int[,] input){			//return array cut to size
			int size =0;
			// Strictly greater: a result equal to the cut-off is dropped, as in the matching
			// "larger" filter with strictly less.
			for(int i =0; i<input.GetLength(0);i++) if(input[i,1] > cutOffValue) size++;
			int[,] rtn = new int[size,2];			
			int p =0;
			for(int i =0; i<input.GetLength(0);i++){
				if(input[i,1] > cutOffValue){
					rtn[p,0] = input[i,0];
					rtn[p,1] = input[i,1];
					p++;
				}
			}
			return rtn;
		}//end binSearchArray_removeSmallerValues

		private int[,] binSearchArray_removeLargerValues(int cutOffValue,int[,] input){			//return array cut to size
			int size =0;
			for(int i =0; i<input.GetLength(0);i++) if(input[i,1] < cutOffValue) size++;
			int[,] rtn = new int[size,2];			
			int p =0;
			for(int i =0; i<input.GetLength(0);i++){
				if(input[i,1] < cutOffValue){
					rtn[p,0] = input[i,0];
					rtn[p,1] = input[i,1];
					p++;
				}
			}
			return rtn;
		}//end binSearchArray_removeLargerValues


        /// <summary>
        /// Called once per measurement: the caller passes the value it just tried and what it
        /// measured, then tries NextValueToTry. State lives in the fields between calls, so one
        /// instance serves one search at a time; every finishing branch resets it.
        /// </summary>
        public int[,] binarySearch(int SmallestPossibleSearchValue, int LargestPossibleSearchValue, bool largerTryValuesResultinLargerMeasuredValues, int MaximumNumberOfLoops, string __asCloseButLessThanTarget___asCloseButMoreThanTarget___equalToTarget__closestToTarget, int searchTargetValue, int ValueTried, int MeasureedResultValue, ref bool searchSucessful, ref bool SearchNotDone, ref int NextValueToTry){
			//hints on using internal loop counters. ALWAYS set it to zero =0 for true use. When it returns false somewhere get rid of and reset back to zero.
            if (binSearchLoopCounter == 0) binSearchResetVariables(LargestPossibleSearchValue, SmallestPossibleSearchValue);
            string rtnVal = __asCloseButLessThanTarget___asCloseButMoreThanTarget___equalToTarget__closestToTarget;
            if (rtnVal != "asCloseButLessThanTarget" && rtnVal != "asCloseButMoreThanTarget" && rtnVal != "equalToTarget" && rtnVal != "closestToTarget")
            {
                ErrorQueue.ErrorHandler("ERROR- binSearch(). Invalid input:__asCloseButLessThanTarget___asCloseButMoreThanTarget___equalToTarget__closestToTarget.", true);
                // An unknown mode string is reported and the search carries on as an exact-match
                // search.
                rtnVal = "equalToTarget";
                __asCloseButLessThanTarget___asCloseButMoreThanTarget___equalToTarget__closestToTarget = rtnVal;
            }
            MaximumNumberOfLoops = setLargestLoopCounterValue(MaximumNumberOfLoops);            
            // The newest try always lands in row 0, so the checks below compare row 0 against rows
            // 1 to 3 as the latest four tries.
            addToArrayBinSearch(ValueTried, MeasureedResultValue);
            binSearchLoopCounter++;
			bool MakeNextTryALargerValue = binSearch_select__MakeNextTryALargerValue(MeasureedResultValue, searchTargetValue, largerTryValuesResultinLargerMeasuredValues);			

            // Out of loops: the closest result seen is moved to row 0 and a copy is returned,
            // since the reset that follows clears tempStorage.
            if (binSearchLoopCounter >= MaximumNumberOfLoops)
            {//If we run out of loops    
                binSearchArray_putClosestresultIntoIndexZero(searchTargetValue);
                SearchNotDone = false;				
                searchSucessful = false;
				int[,] binSearchErrorVariablesGetReturn = Tools.arrayCopy(tempStorage); 
                binSearchResetVariables(LargestPossibleSearchValue, SmallestPossibleSearchValue);
                return binSearchErrorVariablesGetReturn;				
            }else if ((tempStorage[0, 0] == tempStorage[1, 0] && tempStorage[1, 0] == tempStorage[2, 0] && tempStorage[2, 0] == tempStorage[3, 0]) && (tempStorage[0,0] == SmallestPossibleSearchValue) && binSearchLoopCounter>3)
            {//cant go any smaller   
                SearchNotDone = false;
                searchSucessful = false;
				int[,] binSearchErrorVariablesGetReturn = Tools.arrayCopy(tempStorage); 
                binSearchResetVariables(LargestPossibleSearchValue, SmallestPossibleSearchValue);
                return binSearchErrorVariablesGetReturn;				
            }else if ((tempStorage[0, 0] == tempStorage[1, 0] && tempStorage[1, 0] == tempStorage[2, 0] && tempStorage[2, 0] == tempStorage[3, 0]) && (tempStorage[0,0] == LargestPossibleSearchValue) && binSearchLoopCounter>3)
            {//cant go any larger
                SearchNotDone = false;
                searchSucessful = false;
				int[,] binSearchErrorVariablesGetReturn = Tools.arrayCopy(tempStorage); 
                binSearchResetVariables(LargestPossibleSearchValue, SmallestPossibleSearchValue);
                return binSearchErrorVariablesGetReturn;				
            }else if ((rtnVal == "equalToTarget") && (tempStorage[0, 1] == searchTargetValue) && (binSearchLoopCounter > 1))
            {
                SearchNotDone = false;
                searchSucessful = true;					
                int[,] binSearchErrorVariablesGetReturn = Tools.arrayCopy(tempStorage); 
                binSearchResetVariables(LargestPossibleSearchValue, SmallestPossibleSearchValue);
                return binSearchErrorVariablesGetReturn;				
			}else{

			if (rtnVal == "asCloseButLessThanTarget")
            {
				//Comparison logic as follows:
				//Condition C-Forth: if value is > MUST be < searchTargetValue(targetValue). also quit if : ValueTried(i.e lastValue)== LargestPossibleSearchValue && MeasureedResultValue < searchTargetValue && largerTryValuesResultinLargerMeasuredValues
				//Condition C-Second: if value is < MUST be < searchTargetValue(targetValue). also quit if : ValueTried(i.e lastValue)== SmallestPossibleSearchValue && MeasureedResultValue < searchTargetValue && !largerTryValuesResultinLargerMeasuredValues
				if((ValueTried==LargestPossibleSearchValue && MeasureedResultValue < searchTargetValue)&&(largerTryValuesResultinLargerMeasuredValues)){
					binSearchRunOnceMore = false;
					SearchNotDone=false;
                    searchSucessful = true;
					int[,] rtn = new int[1,2];
					rtn[0,0]= ValueTried;
					rtn[0,1]= MeasureedResultValue;
					binSearchResetVariables(LargestPossibleSearchValue, SmallestPossibleSearchValue);
					return rtn;			
				}else if((ValueTried==SmallestPossibleSearchValue && MeasureedResultValue < searchTargetValue)&&(!largerTryValuesResultinLargerMeasuredValues)){
					binSearchRunOnceMore = false;
					SearchNotDone=false;
                    searchSucessful = true;
					int[,] rtn = new int[1,2];
					rtn[0,0]= ValueTried;
					rtn[0,1]= MeasureedResultValue;
					binSearchResetVariables(LargestPossibleSearchValue, SmallestPossibleSearchValue);
					return rtn;			
				}

				// Set on the previous call after two adjacent tries; this call ends the search
				// with the closest result below target in row 0, or an empty array if no stored
				// result lies strictly below.
				if(binSearchRunOnceMore){
					//Needed when testing for boundries. The EntireLiquidVolume needed for testing
					//is just out of reach (i.e 10uL) but since we got so close we can just assume its =10uL
					binSearchRunOnceMore = false;
					SearchNotDone = false;
                    searchSucessful = true;
					// This result is discarded; the same call is repeated into rtn two lines down.
					int[,] temp1 = binSearchArray_putJustLessThanIntoIndexZero(searchTargetValue);
					int[,] rtn =  Tools.arrayCopy(tempStorage);
					rtn = binSearchArray_putJustLessThanIntoIndexZero(searchTargetValue);
					binSearchResetVariables(LargestPossibleSearchValue, SmallestPossibleSearchValue);
					return rtn;
				}
				//if an asymtope is reached and another test is necessary try once more. this should NOT be needed but this is circumstantial and I dont have time to verify ifthis is truly a security hazard/need
				if(tempStorage[0,0] == tempStorage[1,0]+1){
					binSearchRunOnceMore = true; //Needed when testing for boundries. The EntireLiquidVolume needed on 9uL was just out of reach (i.e 10uL) but since we got so close we can just assume its =10uL
					if(largerTryValuesResultinLargerMeasuredValues) NextValueToTry = tempStorage[0,0]-2; else NextValueToTry = tempStorage[0,0]+2;
					return tempStorage;
				}
			}
			//assmes forever its ok to go < search target
			if (rtnVal == "asCloseButMoreThanTarget")
            {
				//Comparison logic as follows:
				//Condition C-Forth: if value is > MUST be < searchTargetValue(targetValue). also quit if : ValueTried(i.e lastValue)== LargestPossibleSearchValue && MeasureedResultValue < searchTargetValue && largerTryValuesResultinLargerMeasuredValues
				//Condition C-Second: if value is < MUST be < searchTargetValue(targetValue). also quit if : ValueTried(i.e lastValue)== SmallestPossibleSearchValue && MeasureedResultValue < searchTargetValue && !largerTryValuesResultinLargerMeasuredValues
				if((ValueTried==LargestPossibleSearchValue && MeasureedResultValue < searchTargetValue)&&(largerTryValuesResultinLargerMeasuredValues)){
					binSearchRunOnceMore = false;
					SearchNotDone=false;
                    searchSucessful = true;
					int[,] rtn = new int[1,2];
					rtn[0,0]= ValueTried;
					rtn[0,1]= MeasureedResultValue;
					binSearchResetVariables(LargestPossibleSearchValue, SmallestPossibleSearchValue);
					return rtn;			
				}else if((ValueTried==SmallestPossibleSearchValue && MeasureedResultValue < searchTargetValue)&&(!largerTryValuesResultinLargerMeasuredValues)){
					binSearchRunOnceMore = false;
					SearchNotDone=false;
                    searchSucessful = true;
					int[,] rtn = new int[1,2];
					rtn[0,0]= ValueTried;
					rtn[0,1]= MeasureedResultValue;
					binSearchResetVariables(LargestPossibleSearchValue, SmallestPossibleSearchValue);
					return rtn;			
				}
				if(binSearchRunOnceMore){
					//Needed when testing for boundries. The EntireLiquidVolume needed for testing
					//is just out of reach (i.e 10uL) but since we got so close we can just assume its =10uL
					binSearchRunOnceMore = false;
					SearchNotDone = false;
                    searchSucessful = true;
					int[,] rtn = binSearchArray_putJustMoreThanIntoIndexZero(searchTargetValue);
					binSearchResetVariables(LargestPossibleSearchValue, SmallestPossibleSearchValue);
					return rtn;
				}
				//if an asymtope is reached and another test is necessary try once more. this should NOT be needed but this is circumstantial and I dont have time to verify ifthis is truly a security hazard/need
				if(tempStorage[0,0] == tempStorage[1,0]-1){
					binSearchRunOnceMore = true; //Needed when testing for boundries. The EntireLiquidVolume needed on 9uL was just out of reach (i.e 10uL) but since we got so close we can just assume its =10uL
					if(largerTryValuesResultinLargerMeasuredValues) NextValueToTry = tempStorage[0,0]+2; else NextValueToTry = tempStorage[0,0]-2;
					return tempStorage;
				}
			}
			//assmes forever its not ok to go < search target
			if (rtnVal == "closestToTarget")
            {
				//if tested values as close to target value and got closest possible result then return
				if(tempStorage[0,0] == tempStorage[1,0]-1){
					binSearchArray_putClosestresultIntoIndexZero(searchTargetValue);
					SearchNotDone = false;
                    searchSucessful = true;
					int[,] rtn = Tools.arrayCopy(tempStorage); 
					binSearchResetVariables(LargestPossibleSearchValue, SmallestPossibleSearchValue);
					return rtn;
				}
			}
			
			// Slope is passed as true because the direction flag already folds in
			// largerTryValuesResultinLargerMeasuredValues.
			NextValueToTry = GenerateNextTryValue_BinarySearch(SmallestPossibleSearchValue, LargestPossibleSearchValue,ValueTried, MakeNextTryALargerValue,true);

			// The live history array is returned, not a copy, so later calls change what the
			// caller holds.
			return tempStorage;
		    }
		}//end binSearch

		//BEGIN Generate Next Search Values For Binary Search Method above
		private void addToArrayGenerateNextValue(int newValue){
			for(int i = recentValuesGenerateNextTryValues.Length-1; i>0; i--){
				recentValuesGenerateNextTryValues[i] = recentValuesGenerateNextTryValues[i-1];
			}
			recentValuesGenerateNextTryValues[0] = newValue;
		}//end addToArrayGenerateNextValue

		//assumes that to get a 'larger' measured quantity the input number must be increased
		private int GenerateNextTryValue_BinarySearch(int SmallestPossibleSearchValue, int LargestPossibleSearchValue, int lastTryValue, bool MakeNextTryALargerValue, bool slopeIsPositive){
			//binSearchLoopCounter has be incremented final during the actual search program
			//for it to get to this area. 
			bool TestValidDouble = true;
			int rtn = 0;
			bool largestValueTested_hitsAsymtote = false;
			// The last try becomes the new lower or upper bracket depending on which way the next
			// try must go and on the slope.
			if((MakeNextTryALargerValue == true) && (slopeIsPositive == true)) RecentValueThatWasTooSmall = lastTryValue;
			if((MakeNextTryALargerValue == true) && (slopeIsPositive == false)) RecentValueThatWasTooLarge = lastTryValue;
			if((MakeNextTryALargerValue == false) && (slopeIsPositive == true)) RecentValueThatWasTooLarge = lastTryValue;
			if((MakeNextTryALargerValue == false) && (slopeIsPositive == false)) RecentValueThatWasTooSmall = lastTryValue;
			int L = RecentValueThatWasTooSmall; int S = RecentValueThatWasTooLarge; double rtnVal = 0; 
			if(slopeIsPositive == false) MakeNextTryALargerValue = !MakeNextTryALargerValue;
			if(MakeNextTryALargerValue){ //large value
				// Moves up by half the gap between the two brackets. Example: last 40, brackets 40
				// and 100 give 40 + 30 = 70.
				rtnVal = Tools.TestForValidDouble(lastTryValue,ref TestValidDouble) + ((Tools.TestForValidDouble(S,ref TestValidDouble) - Tools.TestForValidDouble(RecentValueThatWasTooSmall,ref TestValidDouble))/2);
				// Results under 1 clamp to 0; a .5 fraction gets 0.5 added before the integer
				// conversion, so 70.5 becomes 71.0 when that conversion truncates.
				if(rtnVal < 1) rtnVal = 0;else if(rtnVal%1 != 0){ largestValueTested_hitsAsymtote  = true; rtnVal +=0.5;} //If .0000->.4999 then  will round down to closest point; If.5-.9999 rounds up							
				rtn = Tools.TestForValidINT32(rtnVal, ref TestValidDouble);
				// If rounding left the value unchanged, it is pushed one step so the search cannot
				// stall, but never past the largest bound.
				if((lastTryValue == rtn) && (largestValueTested_hitsAsymtote != false) && (rtn < LargestPossibleSearchValue))rtn++;												
			}else{//small value
				// Moves down by half the gap from the last try to the lower bracket. Example: last
				// 70, lower bracket 40 give 70 - 15 = 55.
				rtnVal = Tools.TestForValidDouble(lastTryValue,ref TestValidDouble) - ((Tools.TestForValidDouble(lastTryValue,ref TestValidDouble) - Tools.TestForValidDouble(L,ref TestValidDouble))/2);
				if(rtnVal < 1) rtnVal = 0;else if(rtnVal%1 != 0){ largestValueTested_hitsAsymtote  = true; rtnVal +=0.5;} //If .0000->.4999 then  will round down to closest point; If.5-.9999 rounds up							
				rtn = Tools.TestForValidINT32(rtnVal,ref TestValidDouble);
				// Same anti-stall step downward, never below the smallest bound.
				if((lastTryValue == rtn) && (largestValueTested_hitsAsymtote != false) && (rtn > SmallestPossibleSearchValue))rtn--;
			}
			// Recorded in its own four-entry history, newest at index 0.
			addToArrayGenerateNextValue(rtn);
			return rtn;
		}//end GenerateNextTryValue_BinarySearch


		//END Generate Next Search Values For Binary Search Method above
	}//end search tools

}//end DorviTec_Code Space.
