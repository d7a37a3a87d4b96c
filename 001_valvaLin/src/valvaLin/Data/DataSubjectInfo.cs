namespace valvaLin.Data {
	public class DataSubjectInfo {
		public long ID;


		public string Name;


		public string JP;


		public string Memo;


		public long Type;


		public long Visible;

		/// <summary>
		/// Starts the string fields empty rather than null, with Visible at 1 and ID and Type at 0.
		/// </summary>
		public DataSubjectInfo() {
			Name = "";
			JP = "";
			Memo = "";
			Visible = 1L;
		}
	}
}
