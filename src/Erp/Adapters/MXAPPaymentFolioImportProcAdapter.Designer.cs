using System;
using System.Data;
using Ice.Core;
using Ice.Lib.Framework;

namespace Erp.Adapters {
    /// <summary>
    /// Manages the connection to the business object for the caller.
    /// </summary>
	public class MXAPPaymentFolioImportProcAdapter {
				private Erp.Proxy.Proc.MXAPPaymentFolioImportImpl procBO;				
		private Erp.Proc.MXAPPaymentFolioImportDataSet processData;
		private object sender;
		private bool isConnected;

		public MXAPPaymentFolioImportProcAdapter(object Sender) {
			this.processData = new Erp.Proc.MXAPPaymentFolioImportDataSet();
			this.sender = Sender;
			this.isConnected = false;
		}

		public Erp.Proc.MXAPPaymentFolioImportDataSet ProcessData {
			get {
				return this.processData;
			}
		}
		
		public object Sender {
			get {
				return this.sender;
			}
		}
				
		public void clearData() {
			this.processData.Clear();
		}
		
		public bool SaveDefaults()
		{
			bool result = true;
			try
			{
				procBO.SaveDefaults(processData);
								
			}
			catch (Exception)
			{
				result = false;
				throw;
			}
			return result;				
		}
		
				
		public bool GetDefaults()
		{
			bool result = true;
			try
			{
				procBO.GetDefaults(processData);
								
			}
			catch (Exception)
			{
				result = false;
				throw;
			}
			return result;				
		}
		
				
		public bool RemoveDefaults(string paramSetID)
		{
			bool result = true;
			try
			{
				procBO.RemoveDefaults(paramSetID);
								
			}
			catch (Exception)
			{
				result = false;
				throw;
			}
			return result;				
		}
		
		
		public bool BOConnect() {
			if (this.isConnected) {
				return true;
			}
			bool result = true;
			try
			{
				if (this.sender != null 
						&& this.sender.GetType().GetInterface("ILaunch") != null
						&& ((ILaunch)this.sender).Session != null) {
					Session session = (Session)((ILaunch)this.sender).Session;
                    this.procBO = WCFServiceSupport.CreateImpl<Erp.Proxy.Proc.MXAPPaymentFolioImportImpl>(session, Epicor.ServiceModel.Channels.ImplBase<Erp.Contracts.MXAPPaymentFolioImportSvcContract>.UriPath);
                } else {
					throw new ApplicationException(EpiString.GetString("invalidSender"));
				}
                this.isConnected = true;
                
			}
			catch (Exception)
			{
				result = false;
				throw;
			}
			return result;									
		} // End BOConnect()
				
        		
		
				
		public bool GetNewParameters()
		{
			
			Erp.Proc.MXAPPaymentFolioImportDataSet resultDs = null;
			bool result = true;
			try
			{
				this.processData.Clear();
				resultDs = procBO.GetNewParameters();
				this.processData.Merge(resultDs, false, MissingSchemaAction.Ignore);
								
			}
			catch (Exception)
			{
				result = false;
				throw;
			}
			return result;				
		}
		
				
		public bool GetParamsFromAgent(string agentID, long angetSchedNum, int agentTaskNum)
		{
			
			Erp.Proc.MXAPPaymentFolioImportDataSet resultDs = null;
			bool result = true;
			try
			{
				resultDs = procBO.GetParamsFromAgent(agentID, angetSchedNum, agentTaskNum);
                if (resultDs.MXAPPaymentFolioImportParam.Count > 0)
                {
                    this.processData.Clear();
                    this.processData.Merge(resultDs, false, MissingSchemaAction.Ignore);
                }
								
			}
			catch (Exception)
			{
				result = false;
				throw;
			}
			return result;				
		}
		
		public string GetTokenList(string tokenDataType)
		{
			string resultResult = "";
			try
			{
				resultResult = procBO.GetTokenList(tokenDataType);
			}
			catch (Exception)
			{
				throw;
			}
			return resultResult;
		}
		
				
		public bool RunDirect()
		{
			bool result = true;
			try
			{
				procBO.RunDirect(processData);
								
			}
			catch (Exception)
			{
				result = false;
				throw;
			}
			return result;				
		}
		
				
		public bool SubmitToAgent(string agentID, long angetSchedNum, int agentTaskNum)
		{
			bool result = true;
			try
			{
				procBO.SubmitToAgent(processData, agentID, angetSchedNum, agentTaskNum, 
						"Erp.UIProc.MXAPPaymentFolioImportProc");				
			}
			catch (Exception)
			{
				result = false;
				throw;
			}
			return result;				
		}
		
				
		public bool SaveProcessTask()
		{
			bool result = true;
			try
			{
				procBO.SaveProcessTask("Erp.UIProc.MXAPPaymentFolioImportProc",
						processData);
								
			}
			catch (Exception)
			{
				result = false;
				throw;
			}
			return result;				
		}
		
				
		public bool GetParamTaskDef()
		{
			bool result = true;
			try
			{
				procBO.GetParamTaskDef(processData);
								
			}
			catch (Exception)
			{
				result = false;
				throw;
			}
			return result;				
		}
		
				
		public bool ParseXMLs(string[] filenames)
		{
			bool result = true;
			try
			{
				procBO.ParseXmls(processData, filenames);
								
			}
			catch (Exception ex)
			{
				result = false;
				Ice.Lib.ExceptionBox.Show(ex);
			}
			return result;				
		}
		
				
		public bool OnMatchedChanged(bool newIsMatched, string filename)
		{
			bool result = true;
			try
			{
				procBO.OnMatchedChanged(processData, newIsMatched, filename);
								
			}
			catch (Exception ex)
			{
				result = false;
				Ice.Lib.ExceptionBox.Show(ex);
			}
			return result;				
		}
		
				
		public int UpdateFiscalFolio()
		{
			int result = 0;
			try
			{
				result = procBO.UpdateFiscalFolio(processData);
			}
			catch (Exception ex)
			{
				Ice.Lib.ExceptionBox.Show(ex);
			}
			return result;
		}
	}
}
