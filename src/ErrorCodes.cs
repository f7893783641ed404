namespace AppcationExceptions
{
    /// <summary>
    /// Numbers are matched by value, so keep each existing value and never reuse one.
    /// </summary>
    public class ErrorCodes
    {
        public const int UnKnowException = 0;
        public const int DisConneced = 1; //연결이 끊어짐
        public const int Can_Not_Delete_Data = 2; //데이터를 삭제하지 못함
        public const int Can_Not_Update_Data = 3; //데이터를 갱신하지 못함
        public const int Can_not_Insert_Data = 4; //데이터를 삽입하지 못함
        public const int Can_Not_Read_Data = 5; //데이터 읽기를 실패함
        /// <summary>
        /// Numbered after 11, so codes are not in the order they are listed.
        /// </summary>
        public const int Can_Not_Restore = 14; // 데이터 복원을 실패함
        public const int Can_Not_BackUp = 15;// 데이터 백업을 실패함

        /// <summary>
        /// Code 6 sits between 5 and 7 even though it is listed after 14 and 15.
        /// </summary>
        public const int Can_Not_Insert_Patient_InTrial_Version = 6; //시험버전에서는 환자정보를 더 삽입할 수없음
        public const int Data_Not_Exist = 7;//데이터가 존재하지 않음

        public const int Can_Not_Insert_Examine_Intrial_Version = 8;//시험버전에서는 검사 정보를 더 삽입할 수 없음

        public const int Can_Not_Found_Dump_File = 9; //"BackUp을 위한 파일을 찾을 수 없습니다."
        public const int Can_Not_Found_Restore_File = 10; //"Restore를 위한 파일을 찾을 수 없습니다."

        public const int Can_Not_Insert_Employee_InTrial_Version = 11;//"시험버전에서는 사용자를 더 삽입할 수 없습니다."

    }
}
