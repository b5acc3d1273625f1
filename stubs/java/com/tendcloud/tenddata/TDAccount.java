// Stand-in for the bound library's account class and its two enums.
package com.tendcloud.tenddata;

public class TDAccount {
	public enum AccountType {
		ANONYMOUS, ND91, QQ, QQ_WEIBO, REGISTERED, SINA_WEIBO, TYPE1, TYPE10, TYPE2, TYPE3, TYPE4, TYPE5, TYPE6, TYPE7, TYPE8, TYPE9, WEIXIN;

		public int index() {
			return ordinal();
		}
	}

	public enum Gender {
		FEMALE, MALE, UNKNOW;

		public int index() {
			return ordinal();
		}
	}
}
